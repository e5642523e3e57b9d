/*
 * Instantiates the rotate button prefab under the given bar, names it "Rotate Button", and passes
 * the selected component to its Script for use on click. The clock bar and the
 * component-without-unusual-properties bar both call this creator.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Rotate_Button.Template
{
    class Creator
    {
        readonly private string action_bars_child_pref_path = "Action Bars/Component wout Unusual Properties Action Bar/Children/Rotate Button/Prefab";
        
        internal void Create(GameObject Selected_Component_Action_Bar_Ref, GameObject Selected_Component_Reference)
        {
            GameObject Rotate_Button = Object.Instantiate(Resources.Load(action_bars_child_pref_path), Selected_Component_Action_Bar_Ref.transform) as GameObject;
            Rotate_Button.name = "Rotate Button";

            // Set the Script's properties
            Script Rot_Button_Script = Rotate_Button.GetComponent<Script>();
            Rot_Button_Script.Set_Selected_Component_Reference(Selected_Component_Reference);
        }
    }
}
