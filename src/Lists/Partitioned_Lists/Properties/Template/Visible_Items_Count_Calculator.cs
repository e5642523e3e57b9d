/*
 * Returns how many items the list's height can show, truncated, plus one; for example 300/70 gives
 * 4, so the result is 5.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Template {
    class Visible_Items_Count_Calculator {
        internal int Calculate(RectTransform Partitioned_List_Transform_Ref, float Item_Height) {
            int Visible_Items_Count = (int) (Partitioned_List_Transform_Ref.rect.height / Item_Height);
            Visible_Items_Count++;
            return Visible_Items_Count;
        }
    }
}
