/*
 * Builds the rename form for a component without unusual properties from the shared "Name Form"
 * prefab. It adds an internal bar titled "Rename Component", the same title the clock rename form
 * uses. The selected component goes to the shared component input-field initializer and to this
 * form's own Ok button initializer.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Creators.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Input_Field_Holders.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Template;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Name_Forms.Creators.Templates
{
    class Rnme_Cmpnnt_wout_Unusual_Prprts_Frm_Creator : Creators_Base
    {
        internal GameObject Create(Transform Grand_Holder_Transform_Ref, GameObject Slctd_Cmpnnt_wout_Unusual_Prprts_Ref)
        {

            GameObject Form = Create(Grand_Holder_Transform_Ref, "Name Form");
            // The instance name separates this form from the clock rename form, since both share
            // the prefab and the bar title.
            Form.name = "Rename Component wout Unusual Properties Form";

            Creator Creator = new Creator();
            Creator.Create(Form, "Internal Bar w Form Destroyer", "Rename Component");

            Rnm_Cmpnnt_Frm_Input_Field_Hlder_Initializer Rnm_Cmpnnt_Frm_Input_Field_Hlder_Initializer = new Rnm_Cmpnnt_Frm_Input_Field_Hlder_Initializer();
            Rnm_Cmpnnt_Frm_Input_Field_Hlder_Initializer.Initialize(Form, Slctd_Cmpnnt_wout_Unusual_Prprts_Ref);

            Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Bttn_Intlizer Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Bttn_Intlizer = new Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Bttn_Intlizer();
            // The button receives the component the field was filled from.
            Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Bttn_Intlizer.Initialize(Form, Slctd_Cmpnnt_wout_Unusual_Prprts_Ref);

            return Form;
        }
    }
}
