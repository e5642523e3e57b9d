/*
 * Instantiates the Help Center button prefab from Resources as the next child of the non-editable
 * circuit bar and renames the clone "Help Center Button".
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Help_Center_Button.Template
{
    class Creator
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (Transform Not_Editable_Circuit_Bar_Trform_Ref)
        {
            string Help_Center_Button_Prefab_Path = "Action Bars/Not Editable Circuit Bar/Children/Help Center Button/Prefab";
            GameObject Help_Center_Button_Reference;
            // Resources paths are relative to a Resources folder and omit the file extension.
            Help_Center_Button_Reference = Object.Instantiate(Resources.Load(Help_Center_Button_Prefab_Path), Not_Editable_Circuit_Bar_Trform_Ref) as GameObject;
            Help_Center_Button_Reference.name = "Help Center Button";
        }
    }
}
