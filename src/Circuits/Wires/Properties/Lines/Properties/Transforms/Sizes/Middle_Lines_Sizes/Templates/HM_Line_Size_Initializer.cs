/*
 * Sizes the middle line of a new VHV wire: height 18, and a width equal to the absolute
 * lead-to-lead x distance in local units plus 18.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Middle_Lines_Sizes.Templates
{
    internal class HM_Line_Size_Initializer
    {
        public HM_Line_Size_Initializer() { }
        internal void Initialize(GameObject Editable_VHV_Wire_Reference, ref Vector2 Leads_Positions_Difference_Ref)
        {
            RectTransform HM_Line_RectTransform = (RectTransform)Editable_VHV_Wire_Reference.transform.GetChild(1);
            Vector2 HM_Line_Size_New = new Vector2();
            HM_Line_Size_New.y = 18;
            // The absolute value is taken so leads in either order give the same width.
            if (Leads_Positions_Difference_Ref.x < 0)
            {
                HM_Line_Size_New.x = -Leads_Positions_Difference_Ref.x;
            }
            else
            {
                HM_Line_Size_New.x = Leads_Positions_Difference_Ref.x;
            }
            // Dividing by lossyScale turns the world distance into sizeDelta units: a distance of
            // -200 at scale 2 gives 100, then 118.
            HM_Line_Size_New.x = HM_Line_Size_New.x / HM_Line_RectTransform.lossyScale.x;
            HM_Line_Size_New.x += HM_Line_Size_New.y;
            HM_Line_RectTransform.sizeDelta = HM_Line_Size_New;
        }
    }
}
