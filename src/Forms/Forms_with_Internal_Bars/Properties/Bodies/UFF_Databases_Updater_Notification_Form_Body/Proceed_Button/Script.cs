/*
 * Handles the Proceed click on the updater notification. It climbs from the button through the
 * body and bar to the form and then the main menu canvas. It adds the databases updater component
 * to that canvas, so the updater is not destroyed with the form.
 */
using Assets.GameObjects.User_Files_Folders.Databases.Updater.Template;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.UFF_Databases_Updater_Notification_Form_Body.Proceed_Button {
	class Script : MonoBehaviour, IPointerClickHandler {
		public void OnPointerClick (PointerEventData eventData) {
			//Set Holders
			Transform Internal_Bar_Body_Holder=transform.parent;
			Transform Internal_Bar_Holder=Internal_Bar_Body_Holder.parent;
			Transform Form_Holder=Internal_Bar_Holder.parent;
			Transform UFF_Main_Menu_Canvas_Holder=Form_Holder.parent;
			// Treats the sibling just before the form as its blocker, so the form must not be the
			// canvas's first child.
			Transform Single_Click_Blocker_Holder=UFF_Main_Menu_Canvas_Holder.GetChild (Form_Holder.GetSiblingIndex () - 1);
			
			//Conduct Update to All Database Files
			UFF_Main_Menu_Canvas_Holder.gameObject.AddComponent <Databases_w_Android_Platform_Updater> ();

			//Remove Forms
			Destroy (Form_Holder.gameObject);
			Destroy (Single_Click_Blocker_Holder.gameObject);
		}
	}
}
