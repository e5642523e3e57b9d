/*
 * Instantiates the circuits list bar's back button prefab from Resources as a child of the given
 * bar and names it "Back Button"; the prefab must exist at this path under a Resources folder.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Circuits_List_Action_Bar.Children.Back_Button.Template
{
    class Creator
    {
        readonly private string action_bars_child_pref_path = "Action Bars/Circuits List Action Bar/Children/Back Button/Prefab";

        internal void Create(GameObject Circuits_List_Action_Bar_Ref)
        {
            GameObject back_button = Object.Instantiate(Resources.Load(action_bars_child_pref_path), Circuits_List_Action_Bar_Ref.transform) as GameObject;
            back_button.name = "Back Button";
        }
    }
}
