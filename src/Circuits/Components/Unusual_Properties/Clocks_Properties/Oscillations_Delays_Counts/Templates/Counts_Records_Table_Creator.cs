/*
 * Creates the table that stores one oscillations delays count for each clock. The table is keyed
 * by the clock name, which must be present and unique, and it holds an integer count that cannot
 * be null.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates
{
    class Counts_Records_Table_Creator
    {
        public Counts_Records_Table_Creator() { }

        internal void Create(Connection Connection_Reference)
        {
            // The statement has no IF NOT EXISTS clause, so running it against a database that
            // already has this table is an error.
            string Query =
                "CREATE TABLE `Clocks_Oscillations_Delays_Counts_Table` " +
                "(`Clock_Name_Column` TEXT NOT NULL UNIQUE," +
                "`Simulated_Time_Units_Count_Column` INTEGER NOT NULL," +
                "PRIMARY KEY(`Clock_Name_Column`)); ";

            Connection_Reference.Execute_Query(ref Query);
        }
    }
}
