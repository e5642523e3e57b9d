/*
 * Resizes the middle line of every VHV wire from its precomputed lead difference. It uses the same
 * rule as for a new wire: height 18, and a width equal to the absolute x distance in local units
 * plus 18.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Middle_Lines_Sizes.Templates
{
    internal class HM_Lines_Sizes_Reinitializer
    {
        public HM_Lines_Sizes_Reinitializer() { }
        internal void Reinitialize(GameObject[] VHV_Wires_Array_Reference, Vector2[] Leads_Positions_Diff_Array_Ref)
        {
            for (int Selected_Wire_Index = 0; Selected_Wire_Index < VHV_Wires_Array_Reference.Length; Selected_Wire_Index++)
            {
                GameObject Current_Wire = VHV_Wires_Array_Reference[Selected_Wire_Index];
                RectTransform HM_Line_Transform = (RectTransform)Current_Wire.transform.GetChild(1);
                // Difference i belongs to wire i, so both arrays must share order and length.
                Vector2 Leads_Positions_Difference = Leads_Positions_Diff_Array_Ref[Selected_Wire_Index];
                Vector2 HM_Line_Size_New = new Vector2();
                HM_Line_Size_New.y = 18;
                if (Leads_Positions_Difference.x < 0)
                {
                    HM_Line_Size_New.x = -Leads_Positions_Difference.x;
                }
                else
                {
                    HM_Line_Size_New.x = Leads_Positions_Difference.x;
                }
                // Example: an x difference of 150 at lossy scale 0.5 gives 300, then a width of
                // 318.
                HM_Line_Size_New.x = HM_Line_Size_New.x / HM_Line_Transform.lossyScale.x;
                HM_Line_Size_New.x += HM_Line_Size_New.y;
                HM_Line_Transform.sizeDelta = HM_Line_Size_New;
            }
        }
    }
}
