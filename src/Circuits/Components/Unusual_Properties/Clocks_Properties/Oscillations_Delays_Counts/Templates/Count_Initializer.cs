/*
 * Sets up the oscillations delays count of a newly created editable clock. It first inserts a
 * database row holding 1 for the clock, then sets the clock's in-memory Oscillations_Delays_Count
 * to 1, so the record and the object start out equal.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates
{
    class Count_Initializer
    {
        public Count_Initializer() { }

        internal void Initialize(GameObject Editable_Clock_Reference, Connection Connection_Reference)
        {
            Count_Record_Creator Count_Record_Creator_Instance = new Count_Record_Creator();
            // The row is keyed by the clock's GameObject name, so the clock must already have its
            // final name before this call.
            Count_Record_Creator_Instance.Create(Editable_Clock_Reference, Connection_Reference);

            Clock_Main_Script Clock_Main_Script_Ref = Editable_Clock_Reference.GetComponent<Clock_Main_Script>();
            // This 1 matches the literal that Count_Record_Creator inserts. If one of them
            // changes, the other must change too, or the stored value and the in-memory value will
            // disagree.
            Clock_Main_Script_Ref.Oscillations_Delays_Count = 1;
        }
    }
}
