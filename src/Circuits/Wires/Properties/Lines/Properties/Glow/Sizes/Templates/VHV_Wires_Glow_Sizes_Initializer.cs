/*
 * Sizes the glow rectangles of every VHV wire in an array, mirroring the HVH case: children 0 and
 * 2 are vertical segments and child 1 is the horizontal centre. Each segment's first child is cast
 * to RectTransform, which throws if it is not one, and given fixed offsets. An empty array does
 * nothing.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Sizes.Templates
{
    internal class VHV_Wires_Glow_Sizes_Initializer
    {
        internal void Initialize(GameObject[] VHV_Wires_Array_Reference)
        {
            foreach (GameObject
                VHV_Wire_Reference
                in VHV_Wires_Array_Reference)
            {
                Transform
                    Left_Relocater_Transform
                    = VHV_Wire_Reference.transform.GetChild(0);
                RectTransform
                    Left_Glow_RectTransform
                    = (RectTransform)(Left_Relocater_Transform.GetChild(0));
                // Vertical end segments get 11 units along x and 6 along y.
                Left_Glow_RectTransform.offsetMin = new Vector2(-11, -6);
                // If the glow's anchors span its parent, a 10 by 100 segment gets a 32 by 112
                // glow.
                Left_Glow_RectTransform.offsetMax = new Vector2(11, 6);

                Transform
                    Central_Relocater_Transform
                    = VHV_Wire_Reference.transform.GetChild(1);
                RectTransform
                    Central_Glow_RectTransform
                    = (RectTransform)(Central_Relocater_Transform.GetChild(0));
                // Horizontal centre segment gets 6 units along x and 11 along y.
                Central_Glow_RectTransform.offsetMin = new Vector2(-6, -11);
                // With spanning anchors, a 100 by 10 centre segment gets a 112 by 32 glow.
                Central_Glow_RectTransform.offsetMax = new Vector2(6, 11);

                Transform
                    Right_Relocater_Transform
                    = VHV_Wire_Reference.transform.GetChild(2);
                RectTransform
                    Right_Glow_RectTransform
                    = (RectTransform)(Right_Relocater_Transform.GetChild(0));
                Right_Glow_RectTransform.offsetMin = new Vector2(-11, -6);
                Right_Glow_RectTransform.offsetMax = new Vector2(11, 6);
            }
        }
    }
}
