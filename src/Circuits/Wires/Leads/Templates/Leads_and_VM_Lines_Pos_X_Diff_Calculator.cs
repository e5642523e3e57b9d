/*
 * For each wire, returns how far its VM line sits to the right of one of its leads in world x.
 * Child 1 of the wire is taken as that line, and the byte index picks lead column 0 or 1 of the
 * leads array.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Leads.Templates
{
    internal class Leads_and_VM_Lines_Pos_X_Diff_Calculator
    {
        public Leads_and_VM_Lines_Pos_X_Diff_Calculator()
        {

        }

        internal float[] Calculate (GameObject[] HVH_Wires_Array_Reference, GameObject[,] HVH_Wires_Leads_Array_Ref, byte HVH_Wires_Leads_Index)
        {
            float[] Differences = new float[HVH_Wires_Array_Reference.Length];
            for (int Wire_Index = 0; Wire_Index < HVH_Wires_Array_Reference.Length; Wire_Index++)
            {
                Transform HVH_Wire = HVH_Wires_Array_Reference[Wire_Index].transform;
                Transform VM_Line = HVH_Wire.GetChild(1);
                Transform Lead = HVH_Wires_Leads_Array_Ref[Wire_Index, HVH_Wires_Leads_Index].transform;
                // For example, a line at x 1 and a lead at x 4 give -3; the result is positive
                // when the line lies right of the lead.
                Differences[Wire_Index] = VM_Line.position.x - Lead.position.x;
            }
            return Differences;
        }
    }
}
