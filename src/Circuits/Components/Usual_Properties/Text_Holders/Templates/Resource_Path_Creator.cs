/*
 * Builds the Resources path of a text-holder prefab from a component type string. For example, the
 * input "T" gives "Circuits/Components/Usual Properties/Text Holders/T type Components Text
 * Holders/Prefab".
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates
{
    internal class Resource_Path_Creator
    {
        internal string Create(string Parent_Component_Type_Ref)
        {
            return "Circuits/Components/Usual Properties/Text Holders/"
            + Parent_Component_Type_Ref + " type Components Text Holders/Prefab";
        }
    }
}
