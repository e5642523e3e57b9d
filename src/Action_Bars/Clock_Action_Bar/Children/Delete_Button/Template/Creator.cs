/*
 * Instantiates the clock bar's delete button prefab, names it "Delete Button", and hands the
 * selected clock to its Script, which uses it on click to find the database and to choose what to
 * delete.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Clock_Action_Bar.Children.Delete_Button.Template
{
    class Creator
    {
        readonly private string action_bars_child_pref_path = "Action Bars/Clock Action Bar/Children/Delete Button/Prefab";
        
        internal void Create(GameObject Clock_Action_Bar_Reference, GameObject Selected_Clock_Reference)
        {
            GameObject Delete_Button = Object.Instantiate(Resources.Load(action_bars_child_pref_path), Clock_Action_Bar_Reference.transform) as GameObject;
            Delete_Button.name = "Delete Button";

            // Set the Script's properties
            Script Delete_Button_Script = Delete_Button.GetComponent<Script>();
            Delete_Button_Script.Set_Selected_Clock_Reference(Selected_Clock_Reference);
        }
    }
}
