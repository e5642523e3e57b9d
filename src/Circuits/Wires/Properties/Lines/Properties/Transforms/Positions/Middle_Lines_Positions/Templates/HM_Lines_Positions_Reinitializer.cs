/*
 * Repositions the middle child of every VHV wire after a reload or move. Its world x goes halfway
 * between the two leads and its z takes lead 1's z. Its local y is then replaced by the value
 * stored for that wire in the database. The stored rows come back sorted by wire name, so the
 * wire, lead and difference arrays must share that order and length.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates
{
    internal class HM_Lines_Positions_Reinitializer
    {
        public HM_Lines_Positions_Reinitializer() { }
        internal void Reinitialize(GameObject[] VHV_Wires_Array_Reference, GameObject[,] Wires_Leads_Array_Ref, Vector2[] Leads_Positions_Diff_Array_Ref, Connection Connection_Reference)
        {
            Loc_Pos_Coms_Records_Getter Loc_Pos_Coms_Records_Getter_Instance = new Loc_Pos_Coms_Records_Getter();
            // Row i is paired with wire i by position alone, so a wire with no stored row
            // misaligns every wire after it.
            Table Loc_Pos_Coms_Records = Loc_Pos_Coms_Records_Getter_Instance.Get("VHV Wire", Connection_Reference);
            for (int Selected_Wire_Index = 0; Selected_Wire_Index < VHV_Wires_Array_Reference.Length; Selected_Wire_Index++)
            {
                GameObject Common_Wire = VHV_Wires_Array_Reference[Selected_Wire_Index];
                Transform M_Line_Transform = Common_Wire.transform.GetChild(1);
                Transform Lead_1_Transform = Wires_Leads_Array_Ref[Selected_Wire_Index, 0].transform;
                Vector2 Leads_Positions_Difference = Leads_Positions_Diff_Array_Ref[Selected_Wire_Index];
                Vector3 M_Line_Position_New = new Vector3();
                // Example: lead 1 at x 40 with a difference of 100 gives x 90. World y stays 0
                // here because the stored local y overwrites it below.
                M_Line_Position_New.x = Leads_Positions_Difference.x / 2;
                M_Line_Position_New.x += Lead_1_Transform.position.x;
                M_Line_Position_New.z = Lead_1_Transform.position.z;
                M_Line_Transform.position = M_Line_Position_New;
                Vector3 M_Line_Local_Position = M_Line_Transform.localPosition;
                Row Loc_Pos_Com_Record = Loc_Pos_Coms_Records[Selected_Wire_Index];
                M_Line_Local_Position.y = float.Parse(Loc_Pos_Com_Record["Component_Column"].ToString());
                M_Line_Transform.localPosition = M_Line_Local_Position;
            }
        }
    }
}
