/*
 * Instantiates this bar's back-button prefab from Resources under the given bar transform and
 * renames the clone "Back Button".
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Lessons_Center_w_Back_NE_Circuit_Bar.Children.Back_Button.Template
{
    class Creator
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (Transform Lssns_Cntr_w_Bck_NE_Crcuit_Bar_Tform_Ref)
        {
            string Back_Button_Prefab_Path = "Action Bars/Lessons Center w Back NE Circuit Bar/Children/Back Button/Prefab";
            GameObject Back_Button_Reference;
            // A wrong path makes Resources.Load return null, and Instantiate then throws before
            // the rename runs.
            Back_Button_Reference = Object.Instantiate(Resources.Load(Back_Button_Prefab_Path), Lssns_Cntr_w_Bck_NE_Crcuit_Bar_Tform_Ref) as GameObject;
            Back_Button_Reference.name = "Back Button";
        }
    }
}
