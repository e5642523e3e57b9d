/*
 * Adds one to the stored count of a wire type in a single Update; the single-wire HVH creator
 * calls it once per new wire. A type with no row changes nothing.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Counts.Templates
{
    class Record_Value_Incrementor
    {
        public Record_Value_Incrementor()
        {

        }

        internal void Increment(string Wires_Type_Reference, Connection Connection_Reference)
        {
            string Command = "Update Wires_Counts_Table Set Count_Column = Count_Column + 1 Where Wires_Type_Column = '" + 
                (Wires_Type_Reference ?? string.Empty).Replace("'", "''") + "';";
            Connection_Reference.Execute_Query(ref Command);
        }
    }
}
