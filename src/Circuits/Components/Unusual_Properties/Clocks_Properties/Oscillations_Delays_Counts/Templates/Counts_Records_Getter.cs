/*
 * Reads every stored oscillations delays count, sorted by clock name in ascending order. Only the
 * count column comes back, so callers must pair each row with a clock by its position.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates
{
    class Counts_Records_Getter
    {
        public Counts_Records_Getter() { }

        internal Table Get(Connection Connection_Reference)
        {
            // Without the Order by clause, row order would not be defined, and
            // Counts_Reinitializer would give counts to the wrong clocks.
            string Query =
                "Select Simulated_Time_Units_Count_Column From Clocks_Oscillations_Delays_Counts_Table" +
                " Order by Clock_Name_Column Asc;";

            return Connection_Reference.Execute_Query_with_Return_Table_Ref(ref Query);
        }
    }
}
