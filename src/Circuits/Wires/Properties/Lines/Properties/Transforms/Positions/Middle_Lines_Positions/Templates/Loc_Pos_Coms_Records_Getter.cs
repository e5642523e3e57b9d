/*
 * Reads the stored middle-line coordinates for all wires of one type by joining the coordinate
 * table to the names-and-types table on wire name.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates
{
    internal class Loc_Pos_Coms_Records_Getter
    {
        public Loc_Pos_Coms_Records_Getter() { }
        internal Table Get(string Common_Wires_Type_Reference, Connection Connection_Reference)
        {
            // Only Component_Column is selected and rows are ordered by name ascending, so callers
            // index the result by position and must hold their wires in that same name order; the
            // type string has its quotes doubled and null becomes empty.
            string Query = "Select Wires_Middle_Lines_Loc_Pos_Coms_Table.Component_Column " +
                "From Wires_Middle_Lines_Loc_Pos_Coms_Table Inner Join Wires_Names_and_Types_Table " +
                "On Wires_Middle_Lines_Loc_Pos_Coms_Table.Wire_Name_Column = Wires_Names_and_Types_Table.Name_Column " +
                "Where Wires_Names_and_Types_Table.Type_Column = '"+ (Common_Wires_Type_Reference ?? "").Replace("'", "''") + "' Order by Wires_Names_and_Types_Table.Name_Column Asc;";
            return Connection_Reference.Execute_Query_with_Return_Table_Ref(ref Query);
        }
    }
}
