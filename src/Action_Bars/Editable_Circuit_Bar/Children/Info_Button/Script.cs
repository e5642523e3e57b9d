using Assets.GameObjects.Blocker.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Message_Forms.Template;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Info_Button
{
    /// <summary>
    /// Shows a message form with the circuit name and counts of its components and wires.
    /// </summary>
    class Script : MonoBehaviour, IPointerClickHandler  {
        public void OnPointerClick(PointerEventData eventData) /// Called by pressing on the object
        {
            Transform Parent = this.transform.parent;                       //Parent of "Action_Bar"
            Transform Grand_Parent = Parent.parent;                         /// Grand Parent = "Grand_Holder"
            // Child 1 is the editable circuit; its child 0 holds components and child 1 holds
            // wires, so the counts rely on that order.
            Transform Editable_Circuit_Object = Grand_Parent.GetChild(1);
            Transform Components_Holder = Editable_Circuit_Object.GetChild(0);
            Transform Wires_Holder = Editable_Circuit_Object.GetChild(1);
            /// 1- Define the text to be used by the "Message_Form_Creator"   

            string First_Line_Text = "Internal Bar w Form Destroyer";

            string Sentence_0 = "Name :\n";
            string Sentence_1 = "\n\n *Components Count\t: ";
            string Sentence_2 = "\n *Wires Count\t\t\t\t: ";
            // The counts are direct children only; for example, 3 parts and 2 wires give
            // "Components Count : 3" and "Wires Count : 2".
            string Electronic_Circuit_Record = Sentence_0 + Editable_Circuit_Object.name + Sentence_1 + Components_Holder.childCount + Sentence_2 + Wires_Holder.childCount;
            string Title = "Circuit Information";

            /// 2- The message form will be on the "Grand_Holder"
            string Form_Type = "Simple Message Form";
            Message_Form_Creator Caller = new Message_Form_Creator();
            // The message form receives the text, the title and the form type; the form type
            // string has to match a type that the creator knows.
            GameObject Form_Reference = Caller.Create(Grand_Parent, Form_Type, First_Line_Text, Electronic_Circuit_Record, Title);
            /// 3- The background of the form will be blocked
            Creator Blocker_Creator_Ref = new Creator();
            // A transparent blocker over the Grand Holder keeps the editor from taking taps while
            // the form is open.
            Blocker_Creator_Ref.Create(Grand_Parent, Form_Reference, new Color(1f, 1f, 1f, 0f), true);
        }
    }
}
