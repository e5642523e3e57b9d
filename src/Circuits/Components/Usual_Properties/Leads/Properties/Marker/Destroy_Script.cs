/*
 * Destroys the GameObject it is attached to as soon as the event system reports a click on it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Marker
{
    class Destroy_Script : MonoBehaviour, IPointerClickHandler
    {
        public void OnPointerClick(PointerEventData eventData)
        {
            Destroy(this.gameObject);
        }
    }
}
