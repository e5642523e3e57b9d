/*
 * Instantiates the Lessons Center button prefab from Resources under the non-editable circuit bar
 * and renames the clone "Lessons Center Button".
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Lessons_Center_Button.Template
{
    class Creator
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (Transform Not_Editable_Circuit_Bar_Trform_Ref)
        {
            string Lessons_Center_Button_Prefab_Path = "Action Bars/Not Editable Circuit Bar/Children/Lessons Center Button/Prefab";
            GameObject Lessons_Center_Button_Reference;
            // No state is passed to the new button; unlike the wire-bar creators, nothing is set
            // on its script.
            Lessons_Center_Button_Reference = Object.Instantiate(Resources.Load(Lessons_Center_Button_Prefab_Path), Not_Editable_Circuit_Bar_Trform_Ref) as GameObject;
            Lessons_Center_Button_Reference.name = "Lessons Center Button";
        }
    }
}
