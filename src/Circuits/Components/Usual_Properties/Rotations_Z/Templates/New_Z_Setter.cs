/*
 * Turns the selected component a quarter turn clockwise about z. It then flags the rotation record
 * as stale so Records_Updater writes the new angle.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates
{
    class New_Z_Setter
    {
        internal void Set(GameObject Selected_Component_Reference)
        {
            var Selected_Component_Transform = Selected_Component_Reference.transform;
            Vector3 New_Z_Rotation = Selected_Component_Transform.eulerAngles;
            // Subtracting 90 turns 0 into -90, which Unity reports back as 270 the next time
            // eulerAngles is read.
            New_Z_Rotation.z -= 90f;
            Selected_Component_Transform.eulerAngles = New_Z_Rotation;
            var Rotation_Z_Marker_Holder = Selected_Component_Transform.
                GetComponent<Rotation_Z_Marker_Holder>();
            // The object must carry a Rotation_Z_Marker_Holder, since it is used without a null
            // check.
            Rotation_Z_Marker_Holder.Has_Outdated_Record = true;
        }
    }
}
