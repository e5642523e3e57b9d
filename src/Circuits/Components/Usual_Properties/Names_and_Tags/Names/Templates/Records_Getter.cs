using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Templates
{

    /// <summary>
    /// This script gets records from names and types table of a database.
    /// </summary>
    internal class Records_Getter
    {

        /// <summary>
        /// This method gets records from names and types table of a database.
        /// </summary>
        /// <param name="Components_Type_Reference">Parameter holds a reference
        /// to a component type.</param>
        /// <param name="Components_Count">Parameters holds a reference
        /// to a components count.</param>
        /// <param name="Connection_Reference">Parameter holds a reference
        /// to a database connection.</param>
        /// <returns>
        /// Returns a record table.
        /// </returns>
        internal Table Get(string Components_Type_Reference, int Components_Count, 
            Connection Connection_Reference)
        {
            // Single quotes are doubled so that the type stays inside the SQL literal.
            Components_Type_Reference = (Components_Type_Reference ?? string.Empty).Replace("'", "''");

            string Query_to_Execute = "Select Name_Column From Components_Names_and_Types_Table Where "
                + "Type_Column = '" + Components_Type_Reference + "' Order by Name_Column Asc Limit "
                + Components_Count + ";";

            Table Record_Table_Ref = 
                Connection_Reference.Execute_Query_with_Return_Table_Ref(ref Query_to_Execute);

            return Record_Table_Ref;
        }
    }
}
