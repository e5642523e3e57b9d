/*
 * Reads the stored count of one component type from Components_Counts_Table and returns the single
 * value as an object, which callers convert themselves. A null type is treated as an empty string,
 * and apostrophes are doubled before the name is placed in the query.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates
{
    class Record_Getter
    {
        public Record_Getter() { }

        internal object Get(string Components_Type_Reference, Connection Connection_Reference)
        {
            string Components_Type = (Components_Type_Reference ?? string.Empty).Replace("'", "''");
            string Query =
                "Select Count_Column From Components_Counts_Table Where" +
                " Components_Type_Column = '" + Components_Type + "';";

            return Connection_Reference.Execute_Query_with_Return_Column_Ref(ref Query);
        }
    }
}
