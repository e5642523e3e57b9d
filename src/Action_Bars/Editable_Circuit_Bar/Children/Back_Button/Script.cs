/*
 * Handles a press on the editable circuit bar's back button. It asks a checker whether the circuit
 * at child index 1 of the holder has an outdated record. If it does, a closing decision form is
 * shown over a blocker and nothing else changes. Otherwise every child of the holder is cleared,
 * multi-touch is turned off and the main menu is built on the holder.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Decision_Forms.Creators.Templates;
using Assets.GameObjects.Circuits.Templates;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Back_Button
{
    class Script : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick(PointerEventData eventData) /// Called by pressing on the object
        {
            Transform Parent = this.transform.parent; //Parent of "Editable_Circuit_Action_Bar"
            Transform Grand_Parent = Parent.parent;   /// Grand Parent = "Grand_Holder"

            // Child index 1 of the holder is taken as the circuit, and the checker's answer picks
            // one of the two paths below.
            Transform Editable_Circuit_Holder = Grand_Parent.GetChild(1);
            Closing_Circuit_Checker Closing_Circuit_Checker_Ref = new Closing_Circuit_Checker();
            bool Has_Outdated_Record = Closing_Circuit_Checker_Ref.Check_if_Has_Outdated_Record(Editable_Circuit_Holder);
            if (Has_Outdated_Record) {
                Closing_Circuit_Decision_Form_Creator Decision_Form_Creator_Ref = new Closing_Circuit_Decision_Form_Creator();
                GameObject Decision_Form_Ref = Decision_Form_Creator_Ref.Create(Grand_Parent);
                Assets.GameObjects.Blocker.Template.Creator Blocker_Creator_Ref = new Assets.GameObjects.Blocker.Template.Creator();
                Blocker_Creator_Ref.Create(Grand_Parent, Decision_Form_Ref, new Color(1.0f, 1.0f, 1.0f, 0.0f), true);
                // Returning here leaves all of the holder's children in place.
                return;
            }
            /// 1- Destroy all of the Grand Holder children
            foreach (Transform Child_Object in Grand_Parent) {
                // Destroy waits until the end of the frame, so the loop over the holder's children
                // is not disturbed, and the menu created below is not among the objects removed.
                Destroy(Child_Object.gameObject);
            }
            /// 2- Make "Input.multiTouchEnabled" = "false"
            Input.multiTouchEnabled = false;
            /// 3- Menu
            Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Template.Creator Main_Menu_Creator_Ref = new Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Template.Creator();
            Main_Menu_Creator_Ref.Create(Grand_Parent);
        }
    }
}
