/*
 * Restores the clocks' oscillations delays counts from the database. It loads all rows sorted by
 * clock name and gives row i's count to clock i. It therefore needs the array to be in the same
 * ascending name order, with no more clocks than rows.
 */
using System;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates
{
    class Counts_Reinitializer
    {
        public Counts_Reinitializer() { }

        internal void Reinitialize(GameObject[] Clocks_Array_Reference, Connection Connection_Reference)
        {
            Counts_Records_Getter Counts_Records_Getter_Instance = new Counts_Records_Getter();

            Table Records_Table = Counts_Records_Getter_Instance.Get(Connection_Reference);

            for (int Count = 0; Count < Clocks_Array_Reference.Length; Count++)
            {
                GameObject Clock = Clocks_Array_Reference[Count];

                // Rows are matched by index, not by name. For clocks A and B, row 0 goes to A and
                // row 1 to B, and this is only correct if the array is also sorted by name.
                Row Record = Records_Table[Count];

                // The column key must match the column selected in Counts_Records_Getter.
                int Count_from_Record = Convert.ToInt32(Record["Simulated_Time_Units_Count_Column"]);

                Clock_Main_Script Clock_Main_Script_Ref = Clock.GetComponent<Clock_Main_Script>();
                Clock_Main_Script_Ref.Oscillations_Delays_Count = Count_from_Record;
            }
        }
    }
}
