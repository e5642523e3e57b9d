/*
 * Writes current positions back for the components in the set, but only for those whose
 * Position_X_and_Y_Markers_Modifier flag marks the stored x and y as stale. Each successful write
 * clears that flag, and the set itself is never changed here.
 */
using UnityEngine;
using System.Collections.Generic;

using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Scripts;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates
{
    class Records_Updater
    {
        internal void Update
            (HashSet<GameObject> Outdated_Components_Hashset_Ref,
             Connection Connection_Reference)
        {
            foreach (GameObject Outdated_Component_Reference in
            Outdated_Components_Hashset_Ref)
            {
                // Every object in the set must carry a Position_X_and_Y_Markers_Modifier, since
                // the result is used without a null check.
                var Position_X_and_Y_Markers_Modifier =
                    Outdated_Component_Reference.GetComponent<
                        Position_X_and_Y_Markers_Modifier>();
                bool Is_Outdated = Position_X_and_Y_Markers_Modifier.
                    X_and_Y_Has_Outdated_Records;
                // Objects whose flag is false are skipped and issue no query.
                if (Is_Outdated)
                {
                    Vector2 New_Position_Value = Outdated_Component_Reference.
                        transform.localPosition;
                    // Only local x and y are written, matching the two position columns; z is
                    // never stored.
                    string Update_Query =
                        $"Update Components_Positions_Table " +
                        $"Set Local_Position_X_Column = '{New_Position_Value.x}', " +
                        $"Local_Position_Y_Column = '{New_Position_Value.y}' " +
                        $"Where Component_Name_Column = " +
                        $"'{Outdated_Component_Reference.name.Replace("'", "''")}';";
                    Connection_Reference.Execute_Query(ref Update_Query);
                    // The flag is cleared only after Execute_Query returns, so if the query
                    // throws, the component stays marked for a later update.
                    Position_X_and_Y_Markers_Modifier.
                        X_and_Y_Has_Outdated_Records = false;
                }
            }
        }
    }
}
