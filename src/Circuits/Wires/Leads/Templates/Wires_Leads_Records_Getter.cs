/*
 * Fetches the lead columns for wires of one type by joining Wires_Leads_Table to
 * Wires_Names_and_Types_Table on the wire name. Rows come back sorted by wire name and capped at
 * the given count. A null type is treated as an empty string.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Leads.Templates
{
    class Wires_Leads_Records_Getter
    {
        public Wires_Leads_Records_Getter()
        {

        }

        internal Table Get(string Wires_Type_Reference, ref int Wires_Count_Reference, Connection Connection_Reference)
        {
            // Only the four lead columns are selected, and these are the exact names
            // Wires_Leads_Finder reads from each row; the ref count is only read here.
            string Command = "Select Wires_Leads_Table.Lead_1_Index_Column, Wires_Leads_Table.Lead_1_Parent_Name_Col, " +
                "Wires_Leads_Table.Lead_2_Index_Column, " + "Wires_Leads_Table.Lead_2_Parent_Name_Col" +
                " From Wires_Leads_Table Inner Join Wires_Names_and_Types_Table On Wires_Leads_Table.Wire_Name_Column = Wires_Names_and_Types_Table.Name_Column" +
                " Where Wires_Names_and_Types_Table.Type_Column = '" + (Wires_Type_Reference ?? string.Empty).Replace("'", "''") + "' Order by " +
                "Wires_Leads_Table.Wire_Name_Column Asc Limit " + Wires_Count_Reference + ";";
            return Connection_Reference.Execute_Query_with_Return_Table_Ref(ref Command);
        }
    }
}
