using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Templates
{

    /// <summary>
    /// This class finds the count of a records on the names table with name that 
    /// is equal to the reference value.
    /// </summary>
    internal class Record_Count_Finder
    {

        /// <summary>
        /// This method finds the count of a records on the names table with name that 
        /// is equal to the reference value.
        /// </summary>
        /// <param name="Name_Reference">Parameter holds a reference to a name
        /// to query in the names table by equality</param>
        /// <param name="Database_Connection_Reference">Parameter holds a reference
        /// to the circuit database connection.</param>
        /// <returns>
        /// Returns a record count value.
        /// </returns>
        internal int Find(string Name_Reference, Connection Database_Connection_Reference)
        {
            // Single quotes are doubled so that the name stays inside the SQL literal.
            Name_Reference = (Name_Reference ?? string.Empty).Replace("'", "''");

            string Query_to_Execute = "Select Count(Name_Column) From Components_Names_and_Types_Table Where "
                + "Name_Column = '" + Name_Reference + "' Collate NOCASE Limit 1;";
            // The cast assumes the count column comes back as an int.
            int Count = (int)Database_Connection_Reference.
                Execute_Query_with_Return_Column_Ref(ref Query_to_Execute);

            return Count;
        }
    }
}
