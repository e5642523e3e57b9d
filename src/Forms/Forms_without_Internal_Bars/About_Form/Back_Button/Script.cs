/*
 * Goes back from the About form. It builds the main menu list under the same canvas, then destroys
 * the About form; Unity defers that destroy to the end of the frame.
 */
using Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Template;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Forms.Forms_without_Internal_Bars.About_Form.Back_Button {
	class Script : MonoBehaviour, IPointerClickHandler {
		public void OnPointerClick (PointerEventData eventData) {
			//Set Canvas Holders
			Transform About_Form_Holder=transform.parent;
			Transform UFF_Main_Menu_Canvas_Holder=About_Form_Holder.parent;

			//Previous Form
			Creator Creator=new Creator ();
			Creator.Create (UFF_Main_Menu_Canvas_Holder);

			//Destroy Current Form
			Destroy (About_Form_Holder.gameObject);
		}
	}
}
