/*
 * Lowers the stored count of one wire type by Subtrahend in a single Update, so several wires can
 * be subtracted at once. A type with no row changes nothing.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Counts.Templates
{
    class Record_Value_Decrementor
    {
        public Record_Value_Decrementor()
        {

        }

        internal void Decrement(string Wires_Type_Reference, int Subtrahend, Connection Connection_Reference)
        {
            string Command = "Update Wires_Counts_Table Set Count_Column = Count_Column - " + Subtrahend + " Where " +
                "Wires_Type_Column = '" + (Wires_Type_Reference ?? string.Empty).Replace("'", "''") + "';";
            Connection_Reference.Execute_Query(ref Command);
        }
    }
}
