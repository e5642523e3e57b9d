/*
 * Instantiates the shared back button prefab under any given action bar and names it "Back
 * Button"; the clock bar and the component-without-unusual-properties bar both use it.
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Back_Button.Template
{
    class Creator
    {
        readonly private string child_pref_path = "Action Bars/Component wout Unusual Properties Action Bar/Children/Back Button/Prefab";

        internal void Create(GameObject Any_Action_Bar_Reference)
        {
            GameObject back_button = Object.Instantiate(Resources.Load(child_pref_path), Any_Action_Bar_Reference.transform) as GameObject;
            back_button.name = "Back Button";
        }
    }
}
