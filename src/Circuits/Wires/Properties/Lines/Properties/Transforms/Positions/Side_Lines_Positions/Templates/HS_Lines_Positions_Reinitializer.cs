/*
 * Repositions one chosen side line on every HVH wire, putting it halfway along a per-wire x
 * distance measured from a chosen lead and copying that lead's y and z.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Side_Lines_Positions.Templates
{
    internal class HS_Lines_Positions_Reinitializer
    {
        public HS_Lines_Positions_Reinitializer() { }
        internal void Reinitialize(GameObject[] HVH_Wires_Array_Reference, byte HS_Lines_Index, GameObject[,] Wires_Leads_Array_Ref, byte Wires_Leads_Index, float[] Leads_and_VM_Lines_Pos_X_Diff_Arr_Ref)
        {
            for (int Selected_Wire_Index = 0; Selected_Wire_Index < HVH_Wires_Array_Reference.Length; Selected_Wire_Index++)
            {
                Transform Common_Wire_Transform = HVH_Wires_Array_Reference[Selected_Wire_Index].transform;
                Transform HS_Line_Transform = Common_Wire_Transform.GetChild(HS_Lines_Index);
                // The lead column and child index are passed separately, so the caller must pair
                // them; every array is indexed in step with the wire array.
                Transform Lead_Transform = Wires_Leads_Array_Ref[Selected_Wire_Index, Wires_Leads_Index].transform;
                Vector3 HS_Line_Position_New = new Vector3();
                // Example: a distance of -60 with a lead at x 200 gives x 170.
                HS_Line_Position_New.x = Leads_and_VM_Lines_Pos_X_Diff_Arr_Ref[Selected_Wire_Index] / 2;
                HS_Line_Position_New.x += Lead_Transform.position.x;
                HS_Line_Position_New.y = Lead_Transform.position.y;
                HS_Line_Position_New.z = Lead_Transform.position.z;
                HS_Line_Transform.position = HS_Line_Position_New;
            }
        }
    }
}
