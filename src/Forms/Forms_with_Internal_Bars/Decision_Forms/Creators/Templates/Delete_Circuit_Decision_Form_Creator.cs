/*
 * Builds the confirmation form for deleting a circuit. It instantiates the shared "Decision Form"
 * prefab and renames the instance. It adds an internal bar titled "Confirm circuit deletion". The
 * selected circuits-list item is then handed to both the message holder and the yes button, so the
 * message and the deletion act on the same item.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Creators.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Message_Holders.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Yes_Buttons.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Template;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Decision_Forms.Creators.Templates
{
    class Delete_Circuit_Decision_Form_Creator : Creators_Base
    {
        internal GameObject Create(Transform Grand_Holder_Transform_Ref, GameObject Circuits_List_Selected_Item_Ref)
        {

            GameObject Form = Create(Grand_Holder_Transform_Ref, "Decision Form");
            Form.name = "Delete Circuit Decision Form";

            Creator Creator = new Creator();
            // Creator is the internal-bar creator imported from the Internal_Bars namespace.
            Creator.Create(Form, "Internal Bar w Form Destroyer", "Confirm circuit deletion");

            Delete_Crcuit_Dcision_Frm_Msg_Hldr_Initializer Delete_Crcuit_Dcision_Frm_Msg_Hldr_Initializer = new Delete_Crcuit_Dcision_Frm_Msg_Hldr_Initializer();
            Delete_Crcuit_Dcision_Frm_Msg_Hldr_Initializer.Initialize(Form, Circuits_List_Selected_Item_Ref);

            Delete_Circuit_Decision_Form_Button_Initializer Delete_Circuit_Decision_Form_Button_Initializer = new Delete_Circuit_Decision_Form_Button_Initializer();
            // The same list item goes to the button that the message initializer received, keeping
            // the shown item and the deleted item identical.
            Delete_Circuit_Decision_Form_Button_Initializer.Initialize(Form, Circuits_List_Selected_Item_Ref);

            return Form;
        }
    }
}
