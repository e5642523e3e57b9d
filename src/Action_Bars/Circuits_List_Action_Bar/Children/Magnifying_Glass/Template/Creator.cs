/*
 * Instantiates the magnifying glass prefab from Resources under the given circuits list bar and
 * names it "Magnifying Glass"; it is added together with the input field holder.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Circuits_List_Action_Bar.Children.Magnifying_Glass.Template
{
    class Creator
    {
        readonly private string action_bars_child_pref_path = "Action Bars/Circuits List Action Bar/Children/Magnifying Glass/Prefab";

        internal void Create(GameObject Circuits_List_Bar_Reference)
        {
            GameObject magnifying_glass = Object.Instantiate(Resources.Load(action_bars_child_pref_path), Circuits_List_Bar_Reference.transform) as GameObject;
            magnifying_glass.name = "Magnifying Glass";
        }
    }
}
