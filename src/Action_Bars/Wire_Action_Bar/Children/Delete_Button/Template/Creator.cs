/*
 * Instantiates the delete button prefab under the wire action bar and renames it. It passes the
 * selected wire to the button's Script, so the click knows which wire to remove.
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Wire_Action_Bar.Children.Delete_Button.Template
{
    class Creator
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (GameObject Wire_Action_Bar_Reference, GameObject Selected_Wire_Reference)
        {
            string Delete_Button_Prefab_Path = "Action Bars/Wire Action Bar/Children/Delete Button/Prefab";
            GameObject Delete_Button_Reference;
            Delete_Button_Reference = Object.Instantiate(Resources.Load(Delete_Button_Prefab_Path), Wire_Action_Bar_Reference.transform) as GameObject;
            Delete_Button_Reference.name = "Delete Button";

            // The prefab must include Script; otherwise GetComponent yields null and this call
            // throws.
            Script Delete_Button_Script = Delete_Button_Reference.GetComponent<Script>();
            Delete_Button_Script.Set_Selected_Wire_Reference(Selected_Wire_Reference);
        }
    }
}
