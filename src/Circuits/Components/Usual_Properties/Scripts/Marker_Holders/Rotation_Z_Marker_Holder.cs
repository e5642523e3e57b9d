/*
 * A bare Unity component with no logic; it only holds the Has_Outdated_Record flag for other
 * scripts.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders
{
    internal class Rotation_Z_Marker_Holder : MonoBehaviour
    {
        internal bool
            Has_Outdated_Record;
    }
}
