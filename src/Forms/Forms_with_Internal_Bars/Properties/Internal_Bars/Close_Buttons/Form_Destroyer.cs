/*
 * Closes the form that owns this button's internal bar, together with the sibling just before the
 * form, its blocker. The form must not be the canvas's first child, or GetChild(-1) fails.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Close_Buttons {
	class Form_Destroyer : MonoBehaviour, IPointerClickHandler {
		public void OnPointerClick (PointerEventData eventData) {
			//Set Holders
			Transform Internal_Bar_Holder=transform.parent;
			Transform Form_Holder=Internal_Bar_Holder.parent;
			Transform UFF_Main_Menu_Canvas_Holder=Form_Holder.parent;
			Transform SCB_Holder=UFF_Main_Menu_Canvas_Holder.GetChild (Form_Holder.GetSiblingIndex () - 1);
			
			//Destroy Forms
			Destroy (SCB_Holder.gameObject);
			Destroy (Form_Holder.gameObject);
		}
	}
}
