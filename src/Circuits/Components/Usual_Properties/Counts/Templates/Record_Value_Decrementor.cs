/*
 * Lowers the stored count of one component type by 1. The subtraction happens inside SQL, so no
 * read is needed beforehand. If no row matches the type, the update changes nothing.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates
{
    class Record_Value_Decrementor
    {
        public Record_Value_Decrementor() { }

        internal void Decrement(string Components_Type_Reference, Connection Connection_Reference)
        {
            string Components_Type = (Components_Type_Reference ?? string.Empty).Replace("'", "''");
            string Query =
                "Update Components_Counts_Table Set Count_Column = Count_Column - 1" +
                " Where Components_Type_Column = '" + Components_Type + "';";

            Connection_Reference.Execute_Query(ref Query);
        }
    }
}
