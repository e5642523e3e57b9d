/*
 * Opens the item menu when this button is clicked. The button's parent is the list item, the
 * item's parent is the items container, the container's parent is the partitioned list, and the
 * list's parent is the board. The menu is created on the board for the item, then a fully
 * transparent blocker is created on the board for that menu.
 */
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Menu.Templates;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Menu_Buttons {
    class Script : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick(PointerEventData eventData) {
            Transform Item_Transform = transform.parent;
            Transform Items_Container_Transform = Item_Transform.parent;
            RectTransform Partitioned_List_Transform = (RectTransform) Items_Container_Transform.parent;
            ScrollRect Partitioned_List_ScrollRect = Partitioned_List_Transform.GetComponent<ScrollRect>();
            // Clicks are ignored while the list's ScrollRect still has vertical velocity.
            if (Partitioned_List_ScrollRect.velocity.y != 0) {
                return;
            }
            float Bottom_Border_Pos_Y = Partitioned_List_Transform.position.y - (Partitioned_List_Transform.rect.height * Partitioned_List_Transform.lossyScale.y);
            // A button whose position is below the list's bottom border (list y minus world
            // height) is out of view and ignored.
            if (transform.position.y < Bottom_Border_Pos_Y) {
                return;
            }
            Transform Board_Transform = Partitioned_List_Transform.parent;
            Creator Menu_Creator = new Creator();
            GameObject Menu = Menu_Creator.Create(Board_Transform, Item_Transform.gameObject);
            Assets.GameObjects.Blocker.Template.Creator Blocker_Creator = new Assets.GameObjects.Blocker.Template.Creator();
            Blocker_Creator.Create(Board_Transform, Menu, new Color(1f, 1f, 1f, 0f), true);
        }
    }
}
