/*
 * Adds a Text_Modifier_Script to the selected component's child 0, the text holder. On its next
 * Start, that script writes the component's name into the text and removes itself.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates
{
    internal class Text_Modifier_Script_Adder
    {
        internal void Reinitialize(GameObject Selected_Component_Reference)
        {
            Transform Component_Transform_Reference = Selected_Component_Reference.transform;
            GameObject Text_Holder_Reference = Component_Transform_Reference.GetChild(0).gameObject;
            Text_Holder_Reference.AddComponent<Text_Modifier_Script>();
        }
    }
}
