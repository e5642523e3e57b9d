/*
 * On a click of the No button, removes the body three levels above the button and the transparent
 * screen just before that body among its siblings, so the decision closes without acting on it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.No_Buttons {

    //Script Attached to: No Button 
    internal class Destroyer : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick(PointerEventData eventData) {

            Transform No_Button_Parent_Transform = this.transform.parent;
            Transform Buttons_Holder = No_Button_Parent_Transform.parent;
            Transform Body = Buttons_Holder.parent;
            Transform Decision_Form = Body.parent;
            // A body at index 3 gives the screen at index 2.
            Transform Transparent_Screen = Decision_Form.GetChild(Body.GetSiblingIndex() - 1);

            Destroy(Transparent_Screen.gameObject);
            Destroy(Body.gameObject);
        }
    }
}
