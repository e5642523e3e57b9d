/*
 * Sizes the glow rectangles of every HVH wire in an array, treating children 0 and 2 as horizontal
 * segments and child 1 as the vertical centre. Each segment's first child is cast to RectTransform
 * and given fixed offsets. An empty array does nothing.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Sizes.Templates
{
    internal class HVH_Wires_Glow_Sizes_Initializer
    {
        internal void Initialize(GameObject[] HVH_Wires_Array_Reference)
        {
            foreach (GameObject
                HVH_Wire_Reference
                in HVH_Wires_Array_Reference)
            {
                Transform
                    Left_Relocater_Transform
                    = HVH_Wire_Reference.transform.GetChild(0);
                // The cast throws if the glow child is not a RectTransform.
                RectTransform
                    Left_Glow_RectTransform
                    = (RectTransform)(Left_Relocater_Transform.GetChild(0));
                // Horizontal segment: 6 units beyond each end, 11 beyond each side.
                Left_Glow_RectTransform.offsetMin = new Vector2(-6, -11);
                // If the glow's anchors span its parent, a 100 by 10 segment gets a 112 by 32
                // glow.
                Left_Glow_RectTransform.offsetMax = new Vector2(6, 11);

                Transform
                    Central_Relocater_Transform
                    = HVH_Wire_Reference.transform.GetChild(1);
                RectTransform
                    Central_Glow_RectTransform
                    = (RectTransform)(Central_Relocater_Transform.GetChild(0));
                // Vertical segment: the axes are swapped relative to the horizontal ones.
                Central_Glow_RectTransform.offsetMin = new Vector2(-11, -6);
                // Likewise, a 10 by 100 vertical segment gets a 32 by 112 glow.
                Central_Glow_RectTransform.offsetMax = new Vector2(11, 6);

                Transform
                    Right_Relocater_Transform
                    = HVH_Wire_Reference.transform.GetChild(2);
                RectTransform
                    Right_Glow_RectTransform
                    = (RectTransform)(Right_Relocater_Transform.GetChild(0));
                Right_Glow_RectTransform.offsetMin = new Vector2(-6, -11);
                Right_Glow_RectTransform.offsetMax = new Vector2(6, 11);
            }
        }
    }
}
