/*
 * Resizes one chosen side line on every VHV wire from a per-wire y distance. Width is 18, and
 * height is the absolute distance divided by the line's lossy y scale, plus 18.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Side_Lines_Sizes.Templates
{
    internal class VS_Lines_Sizes_Reinitializer
    {
        public VS_Lines_Sizes_Reinitializer() { }
        internal void Reinitialize(GameObject[] VHV_Wires_Array_Reference, byte VS_Lines_Index, float[] Leads_and_HM_Line_Pos_Y_Diff_Arr_Ref)
        {
            for (int Selected_Wire_Index = 0; Selected_Wire_Index < VHV_Wires_Array_Reference.Length; Selected_Wire_Index++)
            {
                GameObject Current_Wire = VHV_Wires_Array_Reference[Selected_Wire_Index];
                RectTransform VS_Line_Transform = (RectTransform)Current_Wire.transform.GetChild(VS_Lines_Index);
                // Unlike the new-wire sizing, this value is not halved; the positions
                // reinitializer halves the same value to find the line's centre, so the line spans
                // the whole distance from its lead.
                float Leads_and_HM_Line_Pos_Y_Diff = Leads_and_HM_Line_Pos_Y_Diff_Arr_Ref[Selected_Wire_Index];
                Vector2 VS_Line_Size_New = new Vector2();
                VS_Line_Size_New.x = 18;
                if (Leads_and_HM_Line_Pos_Y_Diff < 0)
                {
                    VS_Line_Size_New.y = -Leads_and_HM_Line_Pos_Y_Diff;
                }
                else
                {
                    VS_Line_Size_New.y = Leads_and_HM_Line_Pos_Y_Diff;
                }
                // Example: a distance of -20 at scale 2 gives 10, then a height of 28.
                VS_Line_Size_New.y = VS_Line_Size_New.y / VS_Line_Transform.lossyScale.y;
                VS_Line_Size_New.y += VS_Line_Size_New.x;
                VS_Line_Transform.sizeDelta = VS_Line_Size_New;
            }
        }
    }
}
