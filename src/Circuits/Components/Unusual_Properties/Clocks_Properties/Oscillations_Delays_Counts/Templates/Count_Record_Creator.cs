/*
 * Inserts one row into Clocks_Oscillations_Delays_Counts_Table for a clock. The row holds the
 * clock's name and a count of 1.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates
{
    class Count_Record_Creator
    {
        public Count_Record_Creator() { }

        internal void Create(GameObject Editable_Clock_Reference, Connection Connection_Reference)
        {
            // Each apostrophe is doubled so it cannot end the SQL string literal early. For
            // example, O'Clock becomes O''Clock.
            string Clock_Name = Editable_Clock_Reference.name.Replace("'", "''");
            // Clock_Name_Column is the UNIQUE primary key, so inserting a name that already has a
            // row violates that key.
            string Query = "Insert into Clocks_Oscillations_Delays_Counts_Table Values('" + Clock_Name + "', 1);";
            Connection_Reference.Execute_Query(ref Query);
        }
    }
}
