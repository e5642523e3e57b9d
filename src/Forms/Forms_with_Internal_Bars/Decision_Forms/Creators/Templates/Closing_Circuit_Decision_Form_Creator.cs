/*
 * Builds the confirmation form shown when a circuit with unsaved changes is being closed. It
 * instantiates the shared "Decision Form" prefab and renames the instance so it is distinct from
 * other decision forms. It adds an internal bar titled "Confirm Action", sets the message text,
 * and initializes the yes button.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Creators.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Message_Holders.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Yes_Buttons.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Template;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Decision_Forms.Creators.Templates
{
    class Closing_Circuit_Decision_Form_Creator : Creators_Base
    {
        internal GameObject Create(Transform Grand_Holder_Transform_Ref)
        {

            GameObject Form = Create(Grand_Holder_Transform_Ref, "Decision Form");
            Form.name = "Closing Circuit Decision Form";

            // Creator resolves to the internal-bar creator from the imported Internal_Bars
            // namespace; the bar type and title are passed as plain strings.
            Creator Creator = new Creator();
            Creator.Create(Form, "Internal Bar w Form Destroyer", "Confirm Action");

            Clsing_Crcuit_Dcision_Frm_Msg_Hldr_Initializer Clsing_Crcuit_Dcision_Frm_Msg_Hldr_Initializer = new Clsing_Crcuit_Dcision_Frm_Msg_Hldr_Initializer();
            // The message and button initializers take only the form, since closing needs no
            // selected item.
            Clsing_Crcuit_Dcision_Frm_Msg_Hldr_Initializer.Initialize(Form);

            Closing_Circuit_Decision_Form_Button_Initializer Closing_Circuit_Decision_Form_Button_Initializer = new Closing_Circuit_Decision_Form_Button_Initializer();
            Closing_Circuit_Decision_Form_Button_Initializer.Initialize(Form);

            return Form;
        }
    }
}
