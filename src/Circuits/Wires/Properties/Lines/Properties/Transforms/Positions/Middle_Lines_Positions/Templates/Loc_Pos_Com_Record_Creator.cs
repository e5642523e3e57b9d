/*
 * Inserts one row per middle line into Wires_Middle_Lines_Loc_Pos_Coms_Table, holding the parent
 * wire's name and one local coordinate of the line as it stands when called.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates
{
    internal class Loc_Pos_Com_Record_Creator
    {
        public Loc_Pos_Com_Record_Creator() { }
        internal void Create(Transform Editable_M_Line_Transform_Ref, Connection Connection_Reference)
        {
            // Single quotes are doubled so a name containing one stays inside the SQL string
            // literal, and a null name becomes empty.
            string Wire_Name = (Editable_M_Line_Transform_Ref.parent.name ?? "").Replace("'", "''");
            // HVH wires keep their middle line's local x and every other tag keeps its local y,
            // matching the axis each reinitializer restores.
            if (Editable_M_Line_Transform_Ref.parent.tag == "HVH Wire")
            {
                string Query = "Insert into Wires_Middle_Lines_Loc_Pos_Coms_Table Values('" + Wire_Name + "', '" + Editable_M_Line_Transform_Ref.localPosition.x + "');";
                Connection_Reference.Execute_Query(ref Query);
            }
            else
            {
                string Query = "Insert into Wires_Middle_Lines_Loc_Pos_Coms_Table Values('" + Wire_Name + "', '" + Editable_M_Line_Transform_Ref.localPosition.y + "');";
                Connection_Reference.Execute_Query(ref Query);
            }
        }
    }
}
