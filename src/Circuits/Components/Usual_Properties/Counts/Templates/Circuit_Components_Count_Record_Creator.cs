/*
 * Inserts the starting row for a component type in Components_Counts_Table, with a count of 0. A
 * null type becomes an empty string, and apostrophes are doubled so the name stays inside the SQL
 * literal.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates
{
    class Circuit_Components_Count_Record_Creator
    {
        public Circuit_Components_Count_Record_Creator() { }

        internal void Create(string Components_Type_Reference, Connection Connection_Reference)
        {
            string Components_Type = (Components_Type_Reference ?? string.Empty).Replace("'", "''");
            string Query = "Insert into Components_Counts_Table Values('" + Components_Type + "', 0);";
            Connection_Reference.Execute_Query(ref Query);
        }
    }
}
