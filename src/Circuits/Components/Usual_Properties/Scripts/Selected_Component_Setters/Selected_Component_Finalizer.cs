/*
 * Deselects a component by destroying its last child, which must be the marker. Whatever child is
 * last gets destroyed, and with no children GetChild receives -1 and throws.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters
{
    internal class Selected_Component_Finalizer : MonoBehaviour
    {
        internal void Finalize_Component()
        {
            int Marker_Index = transform.childCount - 1;
            Transform Marker_Transform_Reference = transform.GetChild(Marker_Index);
            // Destroy Marker Object:
            Destroy(Marker_Transform_Reference.gameObject);
        }
    }
}
