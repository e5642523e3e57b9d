/*
 * Repositions the middle child of every HVH wire. Its world y goes halfway between the two leads
 * and its z takes lead 1's z. Its local x is then replaced by the coordinate stored for that wire.
 * Stored rows arrive sorted by wire name, so the wire, lead and difference arrays must use that
 * same order and length.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates
{
    internal class VM_Lines_Positions_Reinitializer
    {
        public VM_Lines_Positions_Reinitializer() { }
        internal void Reinitialize(GameObject[] HVH_Wires_Array_Reference, GameObject[,] Wires_Leads_Array_Ref, Vector2[] Leads_Positions_Diff_Array_Ref, Connection Connection_Reference)
        {
            Loc_Pos_Coms_Records_Getter Loc_Pos_Coms_Records_Getter_Instance = new Loc_Pos_Coms_Records_Getter();
            // Rows are matched to wires by index alone, so a wire missing its stored row shifts
            // the match for every wire after it.
            Table Loc_Pos_Coms_Records = Loc_Pos_Coms_Records_Getter_Instance.Get("HVH Wire", Connection_Reference);
            for (int Selected_Wire_Index = 0; Selected_Wire_Index < HVH_Wires_Array_Reference.Length; Selected_Wire_Index++)
            {
                GameObject Common_Wire = HVH_Wires_Array_Reference[Selected_Wire_Index];
                Transform M_Line_Transform = Common_Wire.transform.GetChild(1);
                Transform Lead_1_Transform = Wires_Leads_Array_Ref[Selected_Wire_Index, 0].transform;
                Vector2 Leads_Positions_Difference = Leads_Positions_Diff_Array_Ref[Selected_Wire_Index];
                Vector3 M_Line_Position_New = new Vector3();
                // Example: lead 1 at y -30 with a difference of 80 gives y 10. World x is left at
                // 0 since the stored local x replaces it below.
                M_Line_Position_New.y = Leads_Positions_Difference.y / 2;
                M_Line_Position_New.y += Lead_1_Transform.position.y;
                M_Line_Position_New.z = Lead_1_Transform.position.z;
                M_Line_Transform.position = M_Line_Position_New;
                Vector3 M_Line_Local_Position = M_Line_Transform.localPosition;
                Row Loc_Pos_Com_Record = Loc_Pos_Coms_Records[Selected_Wire_Index];
                M_Line_Local_Position.x = float.Parse(Loc_Pos_Com_Record["Component_Column"].ToString());
                M_Line_Transform.localPosition = M_Line_Local_Position;
            }
        }
    }
}
