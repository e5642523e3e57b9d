/*
 * Builds the rename form for a circuit from the shared "Name Form" prefab. It renames the instance
 * and adds an internal bar titled "Rename Circuit". The selected circuits-list item goes to both
 * the input field initializer and the Ok button, so the field and the rename act on the same item.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Creators.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Input_Field_Holders.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Template;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Name_Forms.Creators.Templates
{
    class Rename_Circuit_Form_Creator : Creators_Base
    {
        internal GameObject Create(Transform Grand_Holder_Transform_Ref, GameObject Circuits_List_Selected_Item_Ref)
        {

            GameObject Form = Create(Grand_Holder_Transform_Ref, "Name Form");
            Form.name = "Rename Circuit Form";

            Creator Creator = new Creator();
            Creator.Create(Form, "Internal Bar w Form Destroyer", "Rename Circuit");

            Rnm_Crcuit_Frm_Inpt_Fld_Hldr_Initializer Rnm_Crcuit_Frm_Inpt_Fld_Hldr_Initializer = new Rnm_Crcuit_Frm_Inpt_Fld_Hldr_Initializer();
            // The input field is set up from the selected item before the button is wired to that
            // item.
            Rnm_Crcuit_Frm_Inpt_Fld_Hldr_Initializer.Initialize(Form, Circuits_List_Selected_Item_Ref);

            Rename_Circuit_Form_Button_Initializer Rename_Circuit_Form_Button_Initializer = new Rename_Circuit_Form_Button_Initializer();
            // The button receives the same item reference the input field was filled from.
            Rename_Circuit_Form_Button_Initializer.Initialize(Form, Circuits_List_Selected_Item_Ref);

            return Form;
        }
    }
}
