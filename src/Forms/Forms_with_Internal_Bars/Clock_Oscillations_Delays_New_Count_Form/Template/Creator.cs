/*
 * Builds the form that changes a clock's oscillation delay count. The base helper instantiates the
 * prefab named after the form type. An internal bar is then added, the input field is filled with
 * the clock's current count, and the Ok button is given the same clock.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Creators.Template;
using UnityEngine;
using Internal_Bar_Creator = Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Template.Creator;
using Input_Field_Holder_Initializer = Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Clock_Oscillations_Delays_New_Count_Form_Body.Input_Field_Holder.Template.Initializer;
using Ok_Button_Initializer = Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Clock_Oscillations_Delays_New_Count_Form_Body.Ok_Button.Template.Initializer;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Clock_Oscillations_Delays_New_Count_Form.Template
{
    class Creator : Creators_Base
    {
        internal GameObject Create(Transform Grand_Holder_Transform_Reference, GameObject Selected_Clock_Reference)
        {

            // Through the base helper this loads "Forms/Forms with Internal
            // Bars/Properties/Prefabs/Clock Oscillations Delays New Count Form Prefab".
            GameObject Form = Create(Grand_Holder_Transform_Reference, "Clock Oscillations Delays New Count Form");
            Form.name = "Clock Oscillations Delays New Count Form";

            Internal_Bar_Creator Bar_Creator = new Internal_Bar_Creator();
            Bar_Creator.Create(Form, "Internal Bar w Form Destroyer", "Oscillations Delays New Count");

            Input_Field_Holder_Initializer Input_Field_Initializer = new Input_Field_Holder_Initializer();
            // Both initializers receive the selected clock: the input field shows its current
            // count and the button writes the new one back.
            Input_Field_Initializer.Initialize(Form, Selected_Clock_Reference);

            Ok_Button_Initializer Button_Initializer = new Ok_Button_Initializer();
            Button_Initializer.Initialize(Form, Selected_Clock_Reference);

            return Form;
        }
    }
}
