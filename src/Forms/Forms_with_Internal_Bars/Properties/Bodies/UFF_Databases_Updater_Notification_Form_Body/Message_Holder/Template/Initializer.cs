/*
 * Fills the Text on the first child of the notification form's second child with the updater
 * message. The message is a header and a paragraph, each opening with a tab and separated by two
 * line breaks. The header embeds Application.version, so the version it shows follows the build
 * settings.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.UFF_Databases_Updater_Notification_Form_Body.Message_Holder.Template {
	class Initializer {
		internal void Initialize (GameObject UFF_Databases_Updater_Notif_Form_Ref) {
			Transform Internal_Bar_Body_Holder=UFF_Databases_Updater_Notif_Form_Ref.transform.GetChild (1);
			Transform Message_Holder_Template_Holder=Internal_Bar_Body_Holder.GetChild (0);
			Text Message_Holder_Template_Text_Holder=Message_Holder_Template_Holder.GetComponent <Text> ();
		
			//Variables
			string Header="\t" + "An update is required to your circuits databases" + " in folder 'My Circuit User Files Folder' " + "located in your phone storage" + " before My Circuit version " + Application.version + " can be used." + Environment.NewLine + Environment.NewLine;
			string Bullet="\t" + "Before starting the update, make sure that you have a backup of folder 'My Circuit Files Folder' in case of failure of updates due to power loss or something else." + " To start the update, tap 'Proceed' button to update" + " or tap 'View Details' button to know more about the updates.";

			Message_Holder_Template_Text_Holder.text=Header + Bullet;
		}
	}
}
