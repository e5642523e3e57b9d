/*
 * Handles the View Details click on the updater notification. It climbs from the button to the
 * main menu canvas and builds a scrollable message form there, holding the text returned by
 * Complete_Detail_Creator.Create.
 */
using Assets.GameObjects.Blocker.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Message_Forms.Template;
using Assets.GameObjects.User_Files_Folders.Databases.Updater.Updates_Details.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.UFF_Databases_Updater_Notification_Form_Body.View_Details_Button {
	class Script : MonoBehaviour, IPointerClickHandler {
		public void OnPointerClick (PointerEventData eventData) {
			//Set Holders
			Transform Internal_Bar_Body_Holder=transform.parent;
			Transform Internal_Bar_Holder=Internal_Bar_Body_Holder.parent;
			Transform Form_Holder=Internal_Bar_Holder.parent;
			Transform UFF_Main_Menu_Canvas_Holder=Form_Holder.parent;

			//Create New Message Form with Scrollbar
			string Messages=Complete_Detail_Creator.Create ();
			string Internal_Bar=	"Internal Bar w Form Destroyer";
			string Message_Form=		"Message Form with Scrollbar";
			string Form_Name=			"Updates Details Form";
			Message_Form_Creator Creator=new Message_Form_Creator ();
			GameObject Message_Form_Ref=Creator.Create (UFF_Main_Menu_Canvas_Holder, Message_Form, 
				Internal_Bar, Messages, Form_Name);

			//Add Blocker
			Creator Blocker_Creator=new Creator ();
			// The blocker is made for the new details form in opaque black, alpha 1. The
			// notification form is not destroyed here.
			Blocker_Creator.Create (UFF_Main_Menu_Canvas_Holder, Message_Form_Ref, new Color (0, 0, 0, 1), true);
		}
	}
}
