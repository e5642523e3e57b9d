/*
 * Attaches the closing-circuit Yes-button script to child 0 of child 1 of the form's child 1. The
 * script needs no extra reference, because it finds everything by walking up from itself.
 */
using UnityEngine;

using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Yes_Buttons.Scripts;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Yes_Buttons.Templates {

    internal class Closing_Circuit_Decision_Form_Button_Initializer {

        internal void Initialize(GameObject Closing_Circuit_Decision_Form_Ref) {
            Transform Closing_Circuit_Decision_Form_Transform = Closing_Circuit_Decision_Form_Ref.transform;
            // Both indices assume the body is the form's second child and the buttons holder is
            // the body's second child.
            Transform Closing_Circuit_Decision_Form_Body_Transform = Closing_Circuit_Decision_Form_Transform.GetChild(1); //Hard-Coded
            Transform Yes_and_No_Buttons_Holder = Closing_Circuit_Decision_Form_Body_Transform.GetChild(1); //Hard-Coded
            Transform Yes_Button_Parent_Transform = Yes_and_No_Buttons_Holder.GetChild(0);

            GameObject Yes_Button = Yes_Button_Parent_Transform.gameObject;
            Yes_Button.AddComponent<Closing_Circuit_Decision_Form_Button_Script>();
        }
    }
}
