/*
 * Placed only on the button whose colour already matches the wire. Clicking it closes the colour
 * form and the dashboard's child at index 3, leaving the wire unchanged.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Wire_New_Color_Form_Body.Color_Buttons.Scripts {
	class Destroyer : MonoBehaviour, IPointerClickHandler {
		public void OnPointerClick (PointerEventData eventData) {
			//Form Destroyer
			Transform Internal_Bar_Body_Holder=transform.parent;
			Transform Internal_Bar_Holder=Internal_Bar_Body_Holder.parent;
			Destroy (Internal_Bar_Holder.gameObject);
			
			//Show Selected Wire
			Transform Canvas_Holder_Dashboard=Internal_Bar_Holder.parent;
			Transform Selected_Wire_Holder=Canvas_Holder_Dashboard.GetChild (3);
			Destroy (Selected_Wire_Holder.gameObject);
		}
	}
}
