/*
 * A bare Unity component with no logic; its only state is the Has_Outdated_Record flag, which
 * other scripts set and read.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders
{
    internal class Clck_Osclltions_Dlays_Count_Mrker_Hlder : MonoBehaviour
    {
        internal bool
            Has_Outdated_Record;
    }
}
