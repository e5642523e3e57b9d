/*
 * Positions the items container so that a given item and its successors fit above the list's
 * bottom border, measured in world units. Example at scale 1: the list is at 500 and 300 tall, so
 * the border is 200. With 50-high items and 6 successors the stack is 350 high, its bottom at 150
 * is below 200, and the container moves to y 550. With 4 successors the bottom is 250, so local y
 * is reset to 0.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items_Container.Templates {
    class Item_w_Required_Visibility_Container_Pos_Y_Initializer {
        internal void Initialize(Transform Items_Container_Transform_Ref, int Item_w_Req_Visib_Successor_Items_Count, float Items_Height) {
            RectTransform Partitioned_List_Transform = (RectTransform) Items_Container_Transform_Ref.parent;
            float Bottom_Border_Pos_Y = Partitioned_List_Transform.position.y - (Partitioned_List_Transform.rect.height * Partitioned_List_Transform.lossyScale.y);
            // The item itself counts as one item height added to its successors.
            int Item_w_Req_Visib_Height_In_Items_Count = 1;
            float Successors_Height = (Item_w_Req_Visib_Successor_Items_Count + Item_w_Req_Visib_Height_In_Items_Count) * Items_Height * Items_Container_Transform_Ref.lossyScale.y;
            float Items_Container_Bottom_Side_Pos_Y = Partitioned_List_Transform.position.y - Successors_Height;
            if(Bottom_Border_Pos_Y > Items_Container_Bottom_Side_Pos_Y) {
                Vector3 position = Items_Container_Transform_Ref.position;
                position.y = Bottom_Border_Pos_Y + Successors_Height;
                Items_Container_Transform_Ref.position = position;
            }
            else {
                Vector3 position = Items_Container_Transform_Ref.localPosition;
                position.y = 0;
                Items_Container_Transform_Ref.localPosition = position;
            }
        }
    }
}
