/*
 * Recolours the selected wire with the colour of the clicked button's Image, then removes the
 * colour form and the dashboard's child at index 3. Color_Buttons_Initializer sets the wire
 * reference before any click.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Templates;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Wire_New_Color_Form_Body.Color_Buttons.Scripts {
	class Color_Resetter_Caller : MonoBehaviour, IPointerClickHandler {

		//Setters
		GameObject Selected_Wire_Reference;
		internal void Set_Selected_Wire_Reference (GameObject Selected_Wire_Reference) {
			this.Selected_Wire_Reference=Selected_Wire_Reference;
		}
		
		//Pointer Click Selector
		public void OnPointerClick (PointerEventData eventData) {
			//Wire New Color Setter
			Image Image=GetComponent <Image> ();
			Wire_with_New_Color_Setter Wire_with_New_Color_Setter=new Wire_with_New_Color_Setter ();
			Wire_with_New_Color_Setter.Set (Selected_Wire_Reference, Image.color);

			//Destroy Blocker and Form
			Transform Internal_Bar_Body_Holder=transform.parent;
			Transform Main_Form_Holder=Internal_Bar_Body_Holder.parent;
			// Unity defers Destroy to the end of the frame, so Main_Form_Holder.parent can still
			// be read below.
			Destroy (Main_Form_Holder.gameObject);
			
			//Show Selected Wire
			Transform Canvas_Holder_Dashboard=Main_Form_Holder.parent;
			// Assumes the dashboard keeps this holder at child index 3.
			Transform Selected_Wire_Holder=Canvas_Holder_Dashboard.GetChild (3);
			Destroy (Selected_Wire_Holder.gameObject);
		}
	}
}
