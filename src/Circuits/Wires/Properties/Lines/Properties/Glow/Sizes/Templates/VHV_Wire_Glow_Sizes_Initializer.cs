using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Sizes.Templates
{
    internal class VHV_Wire_Glow_Sizes_Initializer
    {
        /// <summary>
        /// VHV order: index 0 and 2 are vertical segments, index 1 is the horizontal centre; the
        /// offsets follow that orientation.
        /// </summary>
        internal void Initialize(GameObject Editable_VHV_Wire_Reference)
        {
            Transform
                Left_Relocater_Transform
                = Editable_VHV_Wire_Reference.transform.GetChild(0);
            RectTransform
                Left_Glow_RectTransform
                = (RectTransform)(Left_Relocater_Transform.GetChild(0));
            // Vertical segment: 11 units beyond each side along x, 6 beyond each end along y.
            Left_Glow_RectTransform.offsetMin = new Vector2(-11, -6);
            Left_Glow_RectTransform.offsetMax = new Vector2(11, 6);

            Transform
                Central_Relocater_Transform
                = Editable_VHV_Wire_Reference.transform.GetChild(1);
            RectTransform
                Central_Glow_RectTransform
                = (RectTransform)(Central_Relocater_Transform.GetChild(0));
            // Horizontal centre: 6 units on x and 11 on y, the mirror of the vertical case.
            Central_Glow_RectTransform.offsetMin = new Vector2(-6, -11);
            Central_Glow_RectTransform.offsetMax = new Vector2(6, 11);

            Transform
                Right_Relocater_Transform
                = Editable_VHV_Wire_Reference.transform.GetChild(2);
            RectTransform
                Right_Glow_RectTransform
                = (RectTransform)(Right_Relocater_Transform.GetChild(0));
            Right_Glow_RectTransform.offsetMin = new Vector2(-11, -6);
            Right_Glow_RectTransform.offsetMax = new Vector2(11, 6);
        }
    }
}
