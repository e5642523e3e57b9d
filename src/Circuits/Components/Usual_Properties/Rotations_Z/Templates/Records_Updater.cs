/*
 * Writes current z angles back for the components in the set whose Rotation_Z_Marker_Holder flag
 * marks the stored angle as stale. Each write clears that flag, and the set itself is not changed.
 */
using UnityEngine;
using System.Collections.Generic;

using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates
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
                // Every object in the set must carry a Rotation_Z_Marker_Holder, since it is used
                // without a null check.
                var Rotation_Z_Marker_Holder = Outdated_Component_Reference.
                    GetComponent<Rotation_Z_Marker_Holder>();
                bool Has_Outdated_Record = Rotation_Z_Marker_Holder.Has_Outdated_Record;
                if (Has_Outdated_Record)
                {
                    var Outdated_Component_Transform = Outdated_Component_Reference.
                        transform;
                    // The angle comes from eulerAngles, which Unity reports between 0 and 360, so
                    // a z that New_Z_Setter set to -90 is stored as 270.
                    Vector3 New_Z_Rotation = Outdated_Component_Transform.eulerAngles;
                    string Update_Query =
                        $"Update Components_Rotations_Z_Table " +
                        $"Set Z_Column = '{New_Z_Rotation.z}' " +
                        $"Where Component_Name_Column = " +
                        $"'{Outdated_Component_Reference.name.Replace("'", "''")}';";
                    Connection_Reference.Execute_Query(ref Update_Query);
                    // The flag is cleared only after the query returns, so a throwing query leaves
                    // the component marked for another attempt.
                    Rotation_Z_Marker_Holder.Has_Outdated_Record = false;
                }
            }
        }
    }
}
