/*
 * Sets the container's world y to the top edge of the child at Next_Top_Item_Index. The top edge
 * is the child's y plus half its height times scale, which assumes a centred pivot. Example:
 * centre 300, height 60, scale 1, gives 330.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items_Container.Templates {
    class Updating_D_Up_List_Container_Pos_Y_Initializer {
        internal void Initialize(Transform Items_Container_Transform_Ref, int Next_Top_Item_Index) {
            RectTransform Next_Top_Item_Transform = Items_Container_Transform_Ref.GetChild(Next_Top_Item_Index) as RectTransform;
            float Next_Top_Item_Top_Side_Pos_Y = Next_Top_Item_Transform.position.y + (Next_Top_Item_Transform.rect.height / 2 * Next_Top_Item_Transform.lossyScale.y);
            Vector3 position = Items_Container_Transform_Ref.position;
            position.y = Next_Top_Item_Top_Side_Pos_Y;
            Items_Container_Transform_Ref.position = position;
        }
    }
}
