/*
 * Opens the help center on the holder two levels above the button when it is pressed; the bar and
 * the circuit stay in place.
 */
using Assets.GameObjects.Help_Center.Creators.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Help_Center_Button
{
    class Script : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick(PointerEventData eventData) /// Called by pressing on the object
        {
            Transform Parent = this.transform.parent; //Parent of "Editable_Circuit_Action_Bar"
            Transform Grand_Parent = Parent.parent;   /// Grand Parent = "Grand_Holder"
            /// 1- Help Center
            Help_Center_with_Introduction_2_Creator Problem_Cases_Creator_Ref = new Help_Center_with_Introduction_2_Creator();
            Problem_Cases_Creator_Ref.Create(Grand_Parent, false);
        }
    }
}
