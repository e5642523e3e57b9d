/*
 * Writes pending records for one component type that has only position and rotation records. It
 * looks up that type's set in the outdated components dictionary, returns when the type has no
 * entry, updates positions then rotations for every object in the set, and then resets their
 * record modifiers.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Outdated_Component_Record_Modifier_Template;
using Assets.GameObjects.SQLite.Connection.Templates;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Updaters.Templates
{
    class Cmpnnts_wout_Unsual_Props_Rcrds_Updtr
    {
        public Cmpnnts_wout_Unsual_Props_Rcrds_Updtr() { }

        internal void Update(Dictionary<string, HashSet<GameObject>> Outdated_Components_Dictionary_Reference, string Components_Type_Reference
            , Connection Connection_Reference)
        {
            HashSet<GameObject> Outdated_Components_Of_Specific_Type_Hashset_Ref;
            // The type string must match the dictionary key exactly, for example "Seven Segment
            // Display". A misspelled key finds nothing and the call quietly does nothing.
            Outdated_Components_Dictionary_Reference.TryGetValue(Components_Type_Reference, out Outdated_Components_Of_Specific_Type_Hashset_Ref);

            if (Outdated_Components_Of_Specific_Type_Hashset_Ref == null) { return; }

            Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Records_Updater Positions_Records_Updater_Instance =
                new Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Records_Updater();
            Positions_Records_Updater_Instance.Update(Outdated_Components_Of_Specific_Type_Hashset_Ref, Connection_Reference);

            Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Records_Updater Rotations_Records_Updater_Instance =
                new Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Records_Updater();
            Rotations_Records_Updater_Instance.Update(Outdated_Components_Of_Specific_Type_Hashset_Ref, Connection_Reference);

            Record_Modifiers_Resetter Record_Modifiers_Resetter_Instance = new Record_Modifiers_Resetter();
            // The reset runs only after both record updates for this set have finished.
            Record_Modifiers_Resetter_Instance.Reset(Outdated_Components_Of_Specific_Type_Hashset_Ref);
        }
    }
}
