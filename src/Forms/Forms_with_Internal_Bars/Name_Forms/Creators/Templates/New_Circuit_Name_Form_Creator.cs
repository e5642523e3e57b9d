/*
 * Builds the form that names a new circuit from the shared "Name Form" prefab. It adds an internal
 * bar titled "New Circuit Name" and initializes the Ok button. There is no input field
 * initializer, so the field keeps whatever the prefab holds.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Creators.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Template;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Name_Forms.Creators.Templates
{
    class New_Circuit_Name_Form_Creator : Creators_Base
    {
        internal GameObject Create(Transform Grand_Holder_Transform_Ref)
        {

            GameObject Form = Create(Grand_Holder_Transform_Ref, "Name Form");
            Form.name = "New Circuit Name Form";

            Creator Creator = new Creator();
            Creator.Create(Form, "Internal Bar w Form Destroyer", "New Circuit Name");

            New_Circuit_Name_Form_Button_Initializer New_Circuit_Name_Form_Button_Initializer = new New_Circuit_Name_Form_Button_Initializer();
            // The button initializer takes only the form, since no existing circuit is involved.
            New_Circuit_Name_Form_Button_Initializer.Initialize(Form);

            return Form;
        }
    }
}
