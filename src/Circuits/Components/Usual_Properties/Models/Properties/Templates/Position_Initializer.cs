using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates
{

    /// <summary>
    /// This script initializes the position of a component model's
    /// game object.
    /// </summary>
    internal class Position_Initializer
    {

        /// <summary>
        /// This method initializes the position of a component model's
        /// game object
        /// </summary>
        /// <param name="Model_Reference">Parameter holds a reference
        /// to a component model's game object.</param>
        /// <param name="Editable_Circuit_Transform_Ref">This parameter holds a reference
        /// to the transform of the circuit editable.</param>
        /// <param name="Owner_Component_Button_Trform_Ref">This parameter holds a reference
        /// to the game object of the component button model whom the model belongs.</param>
        internal void Initialize(GameObject Model_Reference,
            Transform Editable_Circuit_Transform_Ref, Transform Owner_Component_Button_Trform_Ref)
        {
            // The button's world position is turned into screen pixels so that the model can
            // appear over the button.
            Vector3 Model_Position_In_Screen_Ref =
                Camera.main.WorldToScreenPoint(Owner_Component_Button_Trform_Ref.position);

            Vector3 New_Model_Position_In_Screen_Ref = new Vector3();
            New_Model_Position_In_Screen_Ref.x = Model_Position_In_Screen_Ref.x;
            New_Model_Position_In_Screen_Ref.y = Model_Position_In_Screen_Ref.y;
            // The circuit's z is used as the depth for the screen-to-world conversion, which puts
            // the model on the circuit's plane under the button. For example, the screen point
            // (120, 300) with circuit z 90 maps back to the world point seen at that pixel.
            New_Model_Position_In_Screen_Ref.z = Editable_Circuit_Transform_Ref.position.z;

            Vector3 New_Model_Position_In_World_Ref =
                Camera.main.ScreenToWorldPoint(New_Model_Position_In_Screen_Ref);

            Model_Reference.transform.position = New_Model_Position_In_World_Ref;
        }
    }
}
