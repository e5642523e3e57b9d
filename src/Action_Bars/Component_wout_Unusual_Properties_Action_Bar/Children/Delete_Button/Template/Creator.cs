/*
 * Instantiates the delete button prefab under the given component bar, names it "Delete Button",
 * and passes the selected component to its Script, which needs it on click to locate the database
 * and the objects to delete; without the Script on the prefab, the setter call throws.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Delete_Button.Template
{
    class Creator
    {
        readonly private string action_bars_child_pref_path = "Action Bars/Component wout Unusual Properties Action Bar/Children/Delete Button/Prefab";

        internal void Create(GameObject Cmpnnt_wout_Unsual_Prprts_Bar_Ref, GameObject Cmpnnt_wout_Unsual_Prprts_Reference)
        {
            GameObject Delete_Button_Transform = Object.Instantiate(Resources.Load(action_bars_child_pref_path), Cmpnnt_wout_Unsual_Prprts_Bar_Ref.transform) as GameObject;
            Delete_Button_Transform.name = "Delete Button";

            // Set the Script's properties
            Script Delete_Button_Script = Delete_Button_Transform.GetComponent<Script>();
            Delete_Button_Script.Set_Slctd_Cmpnnt_wout_Unsual_Prprts(Cmpnnt_wout_Unsual_Prprts_Reference);
        }
    }
}
