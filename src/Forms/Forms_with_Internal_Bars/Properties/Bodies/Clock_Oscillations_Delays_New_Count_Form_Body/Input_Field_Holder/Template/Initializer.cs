/*
 * Fills the delay-count form's input field with the selected clock's current
 * Oscillations_Delays_Count, reading the field from child 0 of the form's child 1.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Clock_Oscillations_Delays_New_Count_Form_Body.Input_Field_Holder.Template
{
    class Initializer
    {
        internal void Initialize(GameObject Clck_Osclltions_Dlays_New_Cnt_Frm_Ref, GameObject Selected_Clock_Reference)
        {

            // Throws a NullReferenceException later if the selected object has no
            // Clock_Main_Script.
            Clock_Main_Script Clock_Main_Script = Selected_Clock_Reference.GetComponent<Clock_Main_Script>();

            Transform Body_Transform_Reference = Clck_Osclltions_Dlays_New_Cnt_Frm_Ref.transform.GetChild(1);
            Transform Input_Field_Transform_Ref = Body_Transform_Reference.GetChild(0);
            InputField Input_Field_Reference = Input_Field_Transform_Ref.GetComponent<InputField>();

            // For example, a count of 4 shows as "4", which the Ok button parses back on
            // submission.
            Input_Field_Reference.text = Clock_Main_Script.Oscillations_Delays_Count.ToString();
        }
    }
}
