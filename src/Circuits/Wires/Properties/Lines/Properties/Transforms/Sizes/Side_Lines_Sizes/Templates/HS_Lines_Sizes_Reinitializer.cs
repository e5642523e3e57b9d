/*
 * Resizes one chosen side line on every HVH wire from a per-wire x distance. Height is 18, and
 * width is the absolute distance divided by the line's lossy x scale, plus 18.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Side_Lines_Sizes.Templates
{
    internal class HS_Lines_Sizes_Reinitializer
    {
        public HS_Lines_Sizes_Reinitializer() { }
        internal void Reinitialize(GameObject[] HVH_Wires_Array_Reference, byte HS_Lines_Index, float[] Leads_and_VM_Line_Pos_X_Diff_Arr_Ref)
        {
            for (int Selected_Wire_Index = 0; Selected_Wire_Index < HVH_Wires_Array_Reference.Length; Selected_Wire_Index++)
            {
                GameObject Current_Wire = HVH_Wires_Array_Reference[Selected_Wire_Index];
                RectTransform HS_Line_Transform = (RectTransform)Current_Wire.transform.GetChild(HS_Lines_Index);
                // Unlike the new-wire sizing, this value is not halved; the positions
                // reinitializer halves the same value to find the line's centre, so the line spans
                // the whole distance from its lead.
                float Leads_and_VM_Line_Pos_X_Diff = Leads_and_VM_Line_Pos_X_Diff_Arr_Ref[Selected_Wire_Index];
                Vector2 HS_Line_Size_New = new Vector2();
                HS_Line_Size_New.y = 18;
                if (Leads_and_VM_Line_Pos_X_Diff < 0)
                {
                    HS_Line_Size_New.x = -Leads_and_VM_Line_Pos_X_Diff;
                }
                else
                {
                    HS_Line_Size_New.x = Leads_and_VM_Line_Pos_X_Diff;
                }
                // Example: a distance of -30 at scale 1 gives a width of 48.
                HS_Line_Size_New.x = HS_Line_Size_New.x / HS_Line_Transform.lossyScale.x;
                HS_Line_Size_New.x += HS_Line_Size_New.y;
                HS_Line_Transform.sizeDelta = HS_Line_Size_New;
            }
        }
    }
}
