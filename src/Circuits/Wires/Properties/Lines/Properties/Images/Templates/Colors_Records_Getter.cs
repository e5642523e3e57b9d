/*
 * Fetches the red, green and blue of every wire whose type matches the given text, sorted by wire
 * name ascending.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates
{
    internal class Colors_Records_Getter
    {
        internal Table Get(string Wires_Type_Reference, Connection Connection_Reference)
        {
            // The inner join drops colour rows that have no matching names-and-types entry. The
            // rows carry no name, so callers must rely on the name order to match rows to wires.
            string
                SQLite_SELECT_Query
                = ("Select Wires_Lines_Images_Colors_Table.Color_R_Column, Wires_Lines_Images_Colors_Table.Color_G_Column, Wires_Lines_Images_Colors_Table.Color_B_Column From Wires_Lines_Images_Colors_Table Inner Join Wires_Names_and_Types_Table On Wires_Lines_Images_Colors_Table.Wire_Name_Column = Wires_Names_and_Types_Table.Name_Column Where Wires_Names_and_Types_Table.Type_Column = '" + (Wires_Type_Reference ?? "").Replace("'", "''") + "' Order by Wires_Names_and_Types_Table.Name_Column Asc;");
            Table
                Red_Green_Blue_Table
                = Connection_Reference.Execute_Query_with_Return_Table_Ref(ref SQLite_SELECT_Query);

            return
                Red_Green_Blue_Table;
        }
    }
}
