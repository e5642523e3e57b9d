/*
 * Writes the fixed warning into the Text component at child 0 of the closing-circuit decision
 * form's child 1.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Message_Holders.Templates
{
    class Clsing_Crcuit_Dcision_Frm_Msg_Hldr_Initializer
    {
        internal void Initialize(GameObject Closing_Circuit_Decision_Form_Ref)
        {

            Transform Body_Transform_1 = Closing_Circuit_Decision_Form_Ref.transform.GetChild(1);
            Transform Message_Holder_Transform_Ref = Body_Transform_1.GetChild(0);
            Text Message_Holder_Script = Message_Holder_Transform_Ref.GetComponent<Text>();

            // The leading tab indents the first line, and the text replaces whatever the prefab
            // held.
            Message_Holder_Script.text = "\tThere are unsaved changes on the circuit, are you sure to close it?.";
        }
    }
}
