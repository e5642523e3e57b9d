/*
 * Moves the container's world y to the given top position plus the world height of the arriving
 * items. Example: top 400, three items of height 50, scale 1, gives 550. The ref value is only
 * read.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items_Container.Templates {
    class Updating_D_Down_List_Container_Pos_Y_Initializer {
        internal void Initialize(Transform Items_Container_Transform_Ref, ref float Top_Item_Top_Side_Pos_Y_Ref, float New_Arriving_Items_Count, float Items_Height) {
            float New_Arriving_Items_Height = New_Arriving_Items_Count * Items_Height * Items_Container_Transform_Ref.lossyScale.y;
            Vector3 position = Items_Container_Transform_Ref.position;
            position.y = Top_Item_Top_Side_Pos_Y_Ref + New_Arriving_Items_Height;
            Items_Container_Transform_Ref.position = position;
        }
    }
}
