/*
 * Applies a new oscillations delays count to a clock in memory only. It stores the count, sets
 * Next_Oscillation_Delays_Count to 0, and marks the clock's marker holder as outdated, so the
 * database row is rewritten later by Counts_Records_Updater.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates
{
    class New_Count_Setter
    {
        public New_Count_Setter() { }

        internal void Set(GameObject Selected_Clock_Reference, int New_Count)
        {
            Clock_Main_Script Clock_Main_Script_Ref = Selected_Clock_Reference.GetComponent<Clock_Main_Script>();
            Clock_Main_Script_Ref.Oscillations_Delays_Count = New_Count;
            Clock_Main_Script_Ref.Next_Oscillation_Delays_Count = 0;

            Clck_Osclltions_Dlays_Count_Mrker_Hlder Clck_Osclltions_Dlays_Count_Mrker_Hlder_Ref =
                Selected_Clock_Reference.GetComponent<Clck_Osclltions_Dlays_Count_Mrker_Hlder>();
            // Without this flag, Counts_Records_Updater skips the clock and the database keeps the
            // old count.
            Clck_Osclltions_Dlays_Count_Mrker_Hlder_Ref.Has_Outdated_Record = true;
        }
    }
}
