/*
 * Removes the stored middle-line coordinate rows for every wire in an array, issuing one delete
 * statement per wire keyed on its name; an empty array sends no statements.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates
{
    internal class Loc_Pos_Coms_Records_Deleter
    {
        public Loc_Pos_Coms_Records_Deleter() { }
        internal void Delete(GameObject[] Deleting_Wires_Array_Ref, Connection Connection_Reference)
        {
            for (int Selected_Wire_Index = 0; Selected_Wire_Index < Deleting_Wires_Array_Ref.Length; Selected_Wire_Index++)
            {
                GameObject Current_Wire = Deleting_Wires_Array_Ref[Selected_Wire_Index];
                // Each statement is run on its own, so a failure partway leaves the earlier wires
                // already deleted.
                string Query = "Delete From Wires_Middle_Lines_Loc_Pos_Coms_Table Where Wire_Name_Column = '" + (Current_Wire.name ?? "").Replace("'", "''") + "';";
                Connection_Reference.Execute_Query(ref Query);
            }
        }
    }
}
