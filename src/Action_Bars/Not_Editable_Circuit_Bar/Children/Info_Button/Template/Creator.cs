/*
 * Instantiates the Info button prefab from Resources under the non-editable circuit bar and names
 * the clone "Info Button" instead of Unity's "(Clone)" name.
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Info_Button.Template
{
    class Creator
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (Transform Not_Editable_Circuit_Bar_Transform_Ref)
        {
            string Info_Button_Prefab_Path = "Action Bars/Not Editable Circuit Bar/Children/Info Button/Prefab";
            GameObject Info_Button_Reference;
            // The button is parented at instantiation, so it is appended after the bar's existing
            // children.
            Info_Button_Reference = Object.Instantiate(Resources.Load(Info_Button_Prefab_Path), Not_Editable_Circuit_Bar_Transform_Ref) as GameObject;
            Info_Button_Reference.name = "Info Button";
        }
    }
}
