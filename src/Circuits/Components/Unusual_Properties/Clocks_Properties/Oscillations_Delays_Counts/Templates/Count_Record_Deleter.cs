/*
 * Deletes the oscillations delays count row of one clock, matching the row by the clock's
 * GameObject name.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates
{
    class Count_Record_Deleter
    {
        public Count_Record_Deleter() { }

        internal void Delete(GameObject Selected_Clock_Reference, Connection Connection_Reference)
        {
            // The name is escaped the same way as in Count_Record_Creator. This keeps the Where
            // comparison aimed at the same stored text.
            string Clock_Name = Selected_Clock_Reference.name.Replace("'", "''");
            string Query =
                "Delete From Clocks_Oscillations_Delays_Counts_Table Where Clock_Name_Column = '" + Clock_Name + "';";
            Connection_Reference.Execute_Query(ref Query);
        }
    }
}
