/*
 * Handles a click on the delay-count form's Ok button. It reads the input field that sits beside
 * the button in the body. Empty text adds an error message holder and stops. Otherwise the text is
 * parsed and written to the clock set by the template initializer. The form and its internal bar
 * are then destroyed.
 */
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Template;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Clock_Oscillations_Delays_New_Count_Form_Body.Ok_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {

        /// <summary>
        /// Set by the template initializer right after the form is built; it stays null if a click
        /// arrives before that.
        /// </summary>
        private GameObject Selected_Clock_Reference;

        internal void Set_Selected_Clock_Reference(GameObject Selected_Clock_Reference)
        {
            this.Selected_Clock_Reference = Selected_Clock_Reference;
        }

        public void OnPointerClick(PointerEventData Event_Data_Reference)
        {

            Transform Body_Transform_Ref = transform.parent;

            Transform Input_Field_Transform_Ref = Body_Transform_Ref.GetChild(0);
            InputField Input_Field_Reference = Input_Field_Transform_Ref.GetComponent<InputField>();

            // Only empty text is caught here; text that is not a number throws in Convert.ToInt32
            // below.
            if (Input_Field_Reference.text == String.Empty)
            {

                Error_Message_Holder.Template.Creator Creator = new Error_Message_Holder.Template.Creator();
                Creator.Try_to_Create(Body_Transform_Ref);

                return;
            }

            Int32 Delays_Count_Input = Convert.ToInt32(Input_Field_Reference.text);

            Clock_w_New_Oscillations_Delays_Count_Setter Clock_w_New_Oscillations_Delays_Count_Setter = new Clock_w_New_Oscillations_Delays_Count_Setter();
            Clock_w_New_Oscillations_Delays_Count_Setter.Set(Selected_Clock_Reference, Delays_Count_Input);

            Transform Form_Transform_Ref = Body_Transform_Ref.parent;
            Transform Grand_Holder_Transform_Ref = Form_Transform_Ref.parent;

            // The internal bar is the sibling directly before the form, so a form at index 4 has
            // its bar at index 3; the index is read before anything is destroyed.
            Transform Internal_Bar_Transform_Ref = Grand_Holder_Transform_Ref.GetChild(Form_Transform_Ref.GetSiblingIndex() - 1);

            // The bar's transform was captured above, so destroying the form first does not change
            // which object is removed next.
            DestroyImmediate(Form_Transform_Ref.gameObject);
            DestroyImmediate(Internal_Bar_Transform_Ref.gameObject);
        }
    }
}
