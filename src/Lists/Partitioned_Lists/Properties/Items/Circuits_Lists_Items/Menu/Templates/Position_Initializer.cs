/*
 * Places the menu at the selected item's second child, or flips it above that child when the menu
 * would hang past the list's bottom edge. World heights are rect height times lossyScale.y, and
 * each position is treated as a top edge. Example at scale 1: the child is at y 80, the menu is 40
 * tall, and the list is at 300 and 250 tall. The menu bottom would be 40 and the list bottom 50.
 * Since 40 < 50, the menu moves to y 120. With the child at 100, the bottom is 60, so the menu
 * stays at 100.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Menu.Templates {
    class Position_Initializer {
        internal void Initialize(GameObject Menu_Reference, GameObject Circuits_List_Selected_Item_Ref) {
            Transform Name_Container_Transform = Circuits_List_Selected_Item_Ref.transform.GetChild(1);
            RectTransform Menu_RectTransform = (RectTransform) Menu_Reference.transform;
            float Bottom_Side_Pos_Y = Name_Container_Transform.position.y - (Menu_RectTransform.rect.height * Menu_RectTransform.lossyScale.y);
            Transform All_Items_Container_Transform = Circuits_List_Selected_Item_Ref.transform.parent;
            RectTransform Partitioned_List_RectTransform = (RectTransform) All_Items_Container_Transform.parent;
            // The list is taken as the parent of the items container, which is the item's parent.
            float Leyout_Down_Bottom_Side_Pos_Y = Partitioned_List_RectTransform.position.y - (Partitioned_List_RectTransform.rect.height * Partitioned_List_RectTransform.lossyScale.y);
            if(Bottom_Side_Pos_Y < Leyout_Down_Bottom_Side_Pos_Y) {
                Vector3 New_Position = new Vector3();
                New_Position.x = Name_Container_Transform.position.x;
                New_Position.y = Name_Container_Transform.position.y + (Menu_RectTransform.rect.height * Menu_RectTransform.lossyScale.y);
                New_Position.z = Name_Container_Transform.position.z;
                Menu_RectTransform.position = New_Position;
                return;
            }
            Menu_RectTransform.position = Name_Container_Transform.position;
        }
    }
}
