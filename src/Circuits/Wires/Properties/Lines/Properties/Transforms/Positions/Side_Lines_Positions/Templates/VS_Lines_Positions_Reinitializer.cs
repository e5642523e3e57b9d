/*
 * Repositions one chosen side line on every VHV wire, halfway along a per-wire y distance measured
 * from a chosen lead, copying that lead's x and z.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Side_Lines_Positions.Templates
{
    internal class VS_Lines_Positions_Reinitializer
    {
        public VS_Lines_Positions_Reinitializer() { }
        internal void Reinitialize(GameObject[] VHV_Wires_Array_Reference, byte VS_Lines_Index, GameObject[,] Wires_Leads_Array_Ref, byte Wires_Leads_Index, float[] Leads_and_HM_Lines_Pos_Y_Diff_Arr_Ref)
        {
            for (int Selected_Wire_Index = 0; Selected_Wire_Index < VHV_Wires_Array_Reference.Length; Selected_Wire_Index++)
            {
                Transform Common_Wire_Transform = VHV_Wires_Array_Reference[Selected_Wire_Index].transform;
                Transform VS_Line_Transform = Common_Wire_Transform.GetChild(VS_Lines_Index);
                // The lead column and child index come in as separate arguments, so the caller
                // must pair them; every array is indexed in step with the wire array.
                Transform Lead_Transform = Wires_Leads_Array_Ref[Selected_Wire_Index, Wires_Leads_Index].transform;
                Vector3 VS_Line_Position_New = new Vector3();
                VS_Line_Position_New.x = Lead_Transform.position.x;
                // Example: a distance of 50 with a lead at y 10 gives y 35.
                VS_Line_Position_New.y = Leads_and_HM_Lines_Pos_Y_Diff_Arr_Ref[Selected_Wire_Index] / 2;
                VS_Line_Position_New.y += Lead_Transform.position.y;
                VS_Line_Position_New.z = Lead_Transform.position.z;
                VS_Line_Transform.position = VS_Line_Position_New;
            }
        }
    }
}
