/*
 * Writes changed oscillations delays counts back to the database. It walks the set of outdated
 * clocks, and for each clock whose marker holder has Has_Outdated_Record set, it writes the
 * in-memory count into that clock's row and then clears the flag. New_Count_Setter sets the flag.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates
{
    class Counts_Records_Updater
    {
        public Counts_Records_Updater() { }

        internal void Update(HashSet<GameObject> Outdated_Clocks_Hashset_Ref, Connection Connection_Reference)
        {
            foreach (GameObject Clock in Outdated_Clocks_Hashset_Ref)
            {
                Clck_Osclltions_Dlays_Count_Mrker_Hlder Clck_Osclltions_Dlays_Count_Mrker_Hlder_Ref =
                    Clock.GetComponent<Clck_Osclltions_Dlays_Count_Mrker_Hlder>();

                // Clocks_Records_Updater passes this same set to the position and rotation
                // updaters too, so a clock can be in the set without a count change. The flag
                // picks out only the clocks whose count changed.
                if (Clck_Osclltions_Dlays_Count_Mrker_Hlder_Ref.Has_Outdated_Record == true)
                {
                    Clock_Main_Script Clock_Main_Script_Reference = Clock.GetComponent<Clock_Main_Script>();

                    int Oscillations_Delays_Count = Clock_Main_Script_Reference.Oscillations_Delays_Count;

                    string Query =
                        "Update Clocks_Oscillations_Delays_Counts_Table Set" +
                        " Simulated_Time_Units_Count_Column = " + Oscillations_Delays_Count +
                        " Where" +
                        " Clock_Name_Column = '" + Clock_Main_Script_Reference.name.Replace("'", "''") + "';";

                    Connection_Reference.Execute_Query(ref Query);
                    // The flag is cleared only after the query has run, so this clock is skipped
                    // on later passes until its count is set again.
                    Clck_Osclltions_Dlays_Count_Mrker_Hlder_Ref.Has_Outdated_Record = false;
                }

            }
        }
    }
}
