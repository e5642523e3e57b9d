/*
 * Fills a decision form's message holder with a delete-confirmation question built from the
 * circuit name shown on the selected circuits-list item.
 */
using UnityEngine;
using UnityEngine.UI;

using System;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Message_Holders.Templates {

    internal class Delete_Crcuit_Dcision_Frm_Msg_Hldr_Initializer {

        internal void Initialize(GameObject Delete_Circuit_Decision_Form_Ref, GameObject Circuits_List_Selected_Item_Ref) {

            Transform Circuits_List_Selected_Item_Children_Texts = Circuits_List_Selected_Item_Ref.transform.GetChild(0);

            Text Circuits_List_Selected_Item_Text = Circuits_List_Selected_Item_Children_Texts.GetComponent<Text>();
            string Circuit_Name = Circuits_List_Selected_Item_Text.text;

            Transform Delete_Circuit_Decision_Form_Body_Transform = Delete_Circuit_Decision_Form_Ref.transform.GetChild(1);
            Transform Message_Holder = Delete_Circuit_Decision_Form_Body_Transform.GetChild(0);
            Text Message_Holder_Text = Message_Holder.GetComponent < Text>();
            // The name comes from the Text on the list item's first child. For a circuit named
            // Adder, the message becomes the question, then Environment.NewLine, then 'Adder'? in
            // single quotes.
            Message_Holder_Text.text = "   Are you sure you want to delete" + Environment.NewLine +
                                       "'" + Circuit_Name + "'?";
        }
    }
}
