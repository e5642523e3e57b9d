using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Sizes.Templates
{
    internal class HVH_Wire_Glow_Sizes_Initializer
    {
        /// <summary>
        /// HVH order: index 0 and 2 are the horizontal side segments, index 1 is the vertical
        /// centre; the offsets follow that orientation.
        /// </summary>
        internal void Initialize(GameObject Editable_HVH_Wire_Reference)
        {
            Transform
                Left_Relocater_Transform
                = Editable_HVH_Wire_Reference.transform.GetChild(0);
            RectTransform
                Left_Glow_RectTransform
                = (RectTransform)(Left_Relocater_Transform.GetChild(0));
            // A horizontal segment's glow reaches 6 units past each end and 11 past each side, so
            // the outline is wider across the line.
            Left_Glow_RectTransform.offsetMin = new Vector2(-6, -11);
            Left_Glow_RectTransform.offsetMax = new Vector2(6, 11);

            Transform
                Central_Relocater_Transform
                = Editable_HVH_Wire_Reference.transform.GetChild(1);
            RectTransform
                Central_Glow_RectTransform
                = (RectTransform)(Central_Relocater_Transform.GetChild(0));
            // A vertical segment swaps the axes: 11 units along x, 6 along y.
            Central_Glow_RectTransform.offsetMin = new Vector2(-11, -6);
            Central_Glow_RectTransform.offsetMax = new Vector2(11, 6);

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
