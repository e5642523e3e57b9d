using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Templates
{

    /// <summary>
    /// This script updates the old name records of a component without 
    /// unsual properties in all tables that it participates as a member.
    /// </summary>
    internal class Cmpnnt_wout_Unsual_Prprts_Old_Nme_Rcrds_Updter
    {

        /// <summary>
        /// This method updates the old name records of a component without
        /// unsual properties.
        /// </summary>
        /// <param name="Old_Name_Reference">Parameter holds a reference
        /// to the old name.</param>
        /// <param name="New_Name_Reference">Parameter holds a reference
        /// to the new name.</param>
        /// <param name="Circuit_Database_Connection_Ref">Parameter holds
        /// a reference to the circuit database connection.</param>
        internal void Update(string Old_Name_Reference, string New_Name_Reference,
            Connection Circuit_Database_Connection_Ref)
        {
            // Single quotes are doubled in both names so that they stay inside the SQL literals
            // below. A null name becomes an empty string.
            Old_Name_Reference = (Old_Name_Reference ?? string.Empty).Replace("'", "''");
            New_Name_Reference = (New_Name_Reference ?? string.Empty).Replace("'", "''");

            //Update Components Names and Types Table
            string Query_to_Execute = "Update Components_Names_and_Types_Table Set Name_Column = '"
                + New_Name_Reference + "' Where Name_Column = '" + Old_Name_Reference + "';";
            // Every table that refers to the component by name is rewritten. A table left out here
            // would keep pointing at the old name.
            Circuit_Database_Connection_Ref.Execute_Query(ref Query_to_Execute);

            //Update Components Positions Table
            Query_to_Execute = "Update Components_Positions_Table Set Component_Name_Column = '"
                + New_Name_Reference + "' Where Component_Name_Column = '" + Old_Name_Reference + "';";
            Circuit_Database_Connection_Ref.Execute_Query(ref Query_to_Execute);

            //Update Components Rotations Z Table
            Query_to_Execute = "Update Components_Rotations_Z_Table Set Component_Name_Column = '"
                + New_Name_Reference + "' Where Component_Name_Column = '" + Old_Name_Reference + "';";
            Circuit_Database_Connection_Ref.Execute_Query(ref Query_to_Execute);

            //Update Wires Leads Table
            Query_to_Execute = "Update Wires_Leads_Table Set Lead_1_Parent_Name_Col = '"
                + New_Name_Reference + "' Where Lead_1_Parent_Name_Col = '" + Old_Name_Reference + "';";
            // A wire can connect to the component at either lead, so both lead columns are updated
            // separately.
            Circuit_Database_Connection_Ref.Execute_Query(ref Query_to_Execute);

            Query_to_Execute = "Update Wires_Leads_Table Set Lead_2_Parent_Name_Col = '"
                + New_Name_Reference + "' Where Lead_2_Parent_Name_Col = '" + Old_Name_Reference + "';";
            Circuit_Database_Connection_Ref.Execute_Query(ref Query_to_Execute);
        }
    }
}
