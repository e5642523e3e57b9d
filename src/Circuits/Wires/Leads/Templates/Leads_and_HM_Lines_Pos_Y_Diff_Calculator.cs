/*
 * For each wire, returns how far its HM line sits above one of its leads in world y. Child 1 of
 * the wire is taken as that line, and the byte index picks lead column 0 or 1 of the leads array.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Leads.Templates
{
    internal class Leads_and_HM_Lines_Pos_Y_Diff_Calculator
    {
        public Leads_and_HM_Lines_Pos_Y_Diff_Calculator () 
        { 

        }

        internal float[] Calculate (GameObject[] VHV_Wires_Array_Reference, GameObject[,] VHV_Wires_Leads_Array_Ref, byte VHV_Wires_Leads_Index)
        {
            float[] Differences = new float[VHV_Wires_Array_Reference.Length];
            for (int Wire_Index = 0; Wire_Index < VHV_Wires_Array_Reference.Length; Wire_Index++)
            {
                Transform VHV_Wire = VHV_Wires_Array_Reference[Wire_Index].transform;
                Transform HM_Line = VHV_Wire.GetChild(1);
                Transform Lead = VHV_Wires_Leads_Array_Ref[Wire_Index, VHV_Wires_Leads_Index].transform;
                // For example, a line at y 5 and a lead at y 2 give 3; the result is negative when
                // the line lies below the lead.
                Differences[Wire_Index] = HM_Line.position.y - Lead.position.y;
            }
            return Differences;
        }
    }
}
