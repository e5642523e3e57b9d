/*
 * Closes the whole application when the close button is clicked.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Close_Buttons {
	class Application_Destroyer : MonoBehaviour, IPointerClickHandler {
		public void OnPointerClick (PointerEventData eventData) {
			Application.Quit ();
		}
	}
}
