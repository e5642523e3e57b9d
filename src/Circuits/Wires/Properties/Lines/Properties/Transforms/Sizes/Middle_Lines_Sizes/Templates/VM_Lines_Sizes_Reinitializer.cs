/*
 * Resizes the middle line of every HVH wire from its precomputed lead difference. Width is 18, and
 * height is the absolute y distance divided by the line's lossy y scale, plus 18.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Middle_Lines_Sizes.Templates
{
    internal class VM_Lines_Sizes_Reinitializer
    {
        public VM_Lines_Sizes_Reinitializer() { }
        internal void Reinitialize(GameObject[] HVH_Wires_Array_Reference, Vector2[] Leads_Positions_Diff_Array_Ref)
        {
            for (int Selected_Wire_Index = 0; Selected_Wire_Index < HVH_Wires_Array_Reference.Length; Selected_Wire_Index++)
            {
                GameObject Current_Wire = HVH_Wires_Array_Reference[Selected_Wire_Index];
                RectTransform VM_Line_Transform = (RectTransform)Current_Wire.transform.GetChild(1);
                // Difference i is applied to wire i, so both arrays must be in the same order and
                // of equal length.
                Vector2 Leads_Positions_Difference = Leads_Positions_Diff_Array_Ref[Selected_Wire_Index];
                Vector2 VM_Line_Size_New = new Vector2();
                VM_Line_Size_New.x = 18;
                if (Leads_Positions_Difference.y < 0)
                {
                    VM_Line_Size_New.y = -Leads_Positions_Difference.y;
                }
                else
                {
                    VM_Line_Size_New.y = Leads_Positions_Difference.y;
                }
                // Example: a y distance of 40 at lossy scale 1 gives a height of 58.
                VM_Line_Size_New.y = VM_Line_Size_New.y / VM_Line_Transform.lossyScale.y;
                VM_Line_Size_New.y += VM_Line_Size_New.x;
                VM_Line_Transform.sizeDelta = VM_Line_Size_New;
            }
        }
    }
}
