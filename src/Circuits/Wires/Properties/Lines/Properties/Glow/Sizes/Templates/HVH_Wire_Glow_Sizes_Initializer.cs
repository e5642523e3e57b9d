using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Sizes.Templates
{
    internal class HVH_Wire_Glow_Sizes_Initializer
    {
        /// <summary>
        /// HVH order: the child at index 0 is the central vertical segment, 1 the left horizontal,
        /// 2 the right vertical.
        /// </summary>
        internal void Initialize(GameObject Editable_HVH_Wire_Reference)
        {
            Transform
                Central_Relocater_Transform
                = Editable_HVH_Wire_Reference.transform.GetChild(0);
            RectTransform
                Central_Glow_RectTransform
                = (RectTransform)(Central_Relocater_Transform.GetChild(0));
            // A vertical segment's glow reaches 6 units past each side and 11 past each end, so
            // the outline is wider along the line's length.
            Central_Glow_RectTransform.offsetMin = new Vector2(-6, -11);
            Central_Glow_RectTransform.offsetMax = new Vector2(6, 11);

            Transform
                Left_Relocater_Transform
                = Editable_HVH_Wire_Reference.transform.GetChild(1);
            RectTransform
                Left_Glow_RectTransform
                = (RectTransform)(Left_Relocater_Transform.GetChild(0));
            // A horizontal segment swaps the axes: 11 units along x, 6 along y.
            Left_Glow_RectTransform.offsetMin = new Vector2(-11, -6);
            Left_Glow_RectTransform.offsetMax = new Vector2(11, 6);

            Transform
                Right_Relocater_Transform
                = Editable_HVH_Wire_Reference.transform.GetChild(2);
            RectTransform
                Right_Glow_RectTransform
                = (RectTransform)(Right_Relocater_Transform.GetChild(0));
            Right_Glow_RectTransform.offsetMin = new Vector2(-6, -11);
            Right_Glow_RectTransform.offsetMax = new Vector2(6, 11);
        }
    }
}
