/*
 * On a Yes click, walks four levels up from the button, destroys every child of that ancestor and
 * builds the main menu inside it, turning multi-touch off before the menu is built.
 */
using UnityEngine;
using UnityEngine.EventSystems;

using Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Template;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Yes_Buttons.Scripts {

    //Script it's Attached to: Closing Circuit Decision Form's Yes Button
    internal class Closing_Circuit_Decision_Form_Button_Script : MonoBehaviour, IPointerClickHandler {

        public void OnPointerClick(PointerEventData eventData) {

            Transform No_Button_Parent_Transform = this.transform.parent;
            Transform BH_Centering = No_Button_Parent_Transform.parent;
            Transform Buttons_Body = BH_Centering.parent;
            Transform Decision_Frm = Buttons_Body.parent;

            // Destroy only takes effect at frame end, so the child list stays stable during this
            // loop, and the loop finishes before the menu is added.
            foreach (Transform Child in Decision_Frm) {
                Destroy(Child.gameObject);
            }

            Input.multiTouchEnabled = false;
            Creator Main_Menu_Template_Creator = new Creator();
            Main_Menu_Template_Creator.Create(Decision_Frm);
        }
    }
}
