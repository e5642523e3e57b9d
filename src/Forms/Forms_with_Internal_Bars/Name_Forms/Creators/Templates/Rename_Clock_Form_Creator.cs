/*
 * Builds the rename form for a clock from the shared "Name Form" prefab. It adds an internal bar
 * titled "Rename Component". The selected clock goes to the component input-field initializer and
 * to a clock-specific Ok button initializer.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Creators.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Input_Field_Holders.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Template;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Name_Forms.Creators.Templates
{
    class Rename_Clock_Form_Creator : Creators_Base
    {
        internal GameObject Create(Transform Grand_Holder_Transform_Ref, GameObject Selected_Clock_Reference)
        {

            GameObject Form = Create(Grand_Holder_Transform_Ref, "Name Form");
            Form.name = "Rename Clock Form";

            Creator Creator = new Creator();
            Creator.Create(Form, "Internal Bar w Form Destroyer", "Rename Component");

            Rnm_Cmpnnt_Frm_Input_Field_Hlder_Initializer Rnm_Cmpnnt_Frm_Input_Field_Hlder_Initializer = new Rnm_Cmpnnt_Frm_Input_Field_Hlder_Initializer();
            // This input-field initializer is the same one the form for components without unusual
            // properties uses; only the button initializer differs.
            Rnm_Cmpnnt_Frm_Input_Field_Hlder_Initializer.Initialize(Form, Selected_Clock_Reference);

            // The button receives the same clock the field was filled from.
            Rename_Clock_Form_Button_Initliazer Rename_Clock_Form_Button_Initliazer = new Rename_Clock_Form_Button_Initliazer();
            Rename_Clock_Form_Button_Initliazer.Initialize(Form, Selected_Clock_Reference);

            return Form;
        }
    }
}
