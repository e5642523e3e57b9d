/*
 * Reads Count_Column for one wire type and returns it unconverted; the HVH recreators convert it
 * to int. A null type is treated as an empty string.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Counts.Templates
{
    class Record_Getter
    {
        public Record_Getter()
        {

        }

        internal object Get(string Wires_Type_Reference, Connection Connection_Reference)
        {
            string Command = "Select Count_Column From Wires_Counts_Table Where Wires_Type_Column = '" + (Wires_Type_Reference ?? string.Empty).Replace("'", "''") + "';";
            return Connection_Reference.Execute_Query_with_Return_Column_Ref(ref Command);
        }
    }
}
