/*
 * Writes all pending clock records. It takes the "Clock" set from the outdated components
 * dictionary and returns if there is no such entry. Otherwise it updates count rows for the
 * flagged clocks and positions and rotations for the whole set, and finally resets the set's
 * record modifiers.
 */
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Outdated_Component_Record_Modifier_Template;
using Assets.GameObjects.SQLite.Connection.Templates;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Updaters.Templates
{
    class Clocks_Records_Updater
    {
        public Clocks_Records_Updater() { }

        internal void Update(Dictionary<string,HashSet<GameObject>> Outdated_Components_Dictionary_Reference, Connection Connection_Reference)
        {
            HashSet<GameObject> Outdated_Clocks_Hashset_Ref;
            // TryGetValue leaves the out value null when the key is missing, which is why the null
            // check below is needed.
            Outdated_Components_Dictionary_Reference.TryGetValue("Clock", out Outdated_Clocks_Hashset_Ref);

            if (Outdated_Clocks_Hashset_Ref == null) { return; }

            Counts_Records_Updater Counts_Records_Updater_Instance = new Counts_Records_Updater();
            // Only clocks whose marker holder is flagged get a count update. Every clock in the
            // set still gets the position and rotation updates below.
            Counts_Records_Updater_Instance.Update(Outdated_Clocks_Hashset_Ref, Connection_Reference);

            Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Records_Updater Positions_Records_Updater_Instance =
                new Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Records_Updater();
            Positions_Records_Updater_Instance.Update(Outdated_Clocks_Hashset_Ref, Connection_Reference);

            Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Records_Updater Rotations_Records_Updater_Instance =
                new Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Records_Updater();
            Rotations_Records_Updater_Instance.Update(Outdated_Clocks_Hashset_Ref, Connection_Reference);

            Record_Modifiers_Resetter Record_Modifiers_Resetter_Instance = new Record_Modifiers_Resetter();
            // The reset comes after all three kinds of record write for this set.
            Record_Modifiers_Resetter_Instance.Reset(Outdated_Clocks_Hashset_Ref);
        }
    }
}
