/*
 * Writes a given message into the Text of a message form's holder, found as the first child of the
 * form's second child. The string is set as is, with no formatting.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Message_Forms_Bodies.Message_Holders.Template {

    internal class Initializer{

        internal void Initialize(GameObject Message_Form_Reference, string Message_Reference) {

            Transform Message_Form_Transform_Reference = Message_Form_Reference.transform;

            Transform Message_Form_Body = Message_Form_Transform_Reference.GetChild(1); //Hard-Coded

            Transform Message_Holder = Message_Form_Body.GetChild(0); //Hard-Coded

            Text Message_Holder_Text_Component = Message_Holder.GetComponent<Text>();

            Message_Holder_Text_Component.text = Message_Reference;
        }
    }
}
