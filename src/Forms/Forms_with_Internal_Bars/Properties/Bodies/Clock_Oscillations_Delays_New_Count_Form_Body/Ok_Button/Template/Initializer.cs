/*
 * Gives the delay-count form's Ok button Script the selected clock. Form_Transform_Reference holds
 * the form's child 1, the body, and the button is that body's child 1.
 */
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Clock_Oscillations_Delays_New_Count_Form_Body.Ok_Button.Template
{
    class Initializer
    {
        internal void Initialize(GameObject Clck_Osclltions_Dlays_New_Cnt_Frm_Ref, GameObject Selected_Clock_Reference)
        {

            Transform Form_Transform_Reference = Clck_Osclltions_Dlays_New_Cnt_Frm_Ref.transform.GetChild(1);
            // Index 1 holds the button only before an error holder is inserted; this runs at
            // creation, before any click can add one.
            Transform Ok_Button_Transform_Reference = Form_Transform_Reference.GetChild(1);

            Script Script = Ok_Button_Transform_Reference.GetComponent<Script>();
            Script.Set_Selected_Clock_Reference(Selected_Clock_Reference);
        }
    }
}
