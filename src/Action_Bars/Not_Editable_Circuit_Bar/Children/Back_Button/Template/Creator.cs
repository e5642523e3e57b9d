/*
 * Instantiates the non-editable circuit bar's back-button prefab from Resources under the given
 * bar transform and renames the clone "Back Button".
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Back_Button.Template
{
    class Creator
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (Transform Not_Editable_Circuit_Bar_Trform_Ref)
        {
            string Back_Button_Prefab_Path = "Action Bars/Not Editable Circuit Bar/Children/Back Button/Prefab";
            GameObject Back_Button_Reference;
            // This throws if the path finds no GameObject prefab: either Instantiate receives
            // null, or the cast leaves null for the rename.
            Back_Button_Reference = Object.Instantiate(Resources.Load(Back_Button_Prefab_Path), Not_Editable_Circuit_Bar_Trform_Ref) as GameObject;
            Back_Button_Reference.name = "Back Button";
        }
    }
}
