/*
 * Builds the databases updater notification form under the given holder and returns it. The
 * inherited Create makes the form from its type name, and the result is renamed to match. An
 * internal bar loaded from the "Internal Bar w App Destroyer" prefab is added with the title
 * "Updater Notification Form". Finally the message text is written into the body.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Creators.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.UFF_Databases_Updater_Notification_Form_Body.Message_Holder.Template;
using Internal_Bar_Creator = Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Template.Creator;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.UFF_Databases_Updater_Notification_Form.Template {
	class Creator : Creators_Base {
		internal GameObject Create (Transform Grand_Holder_Transform_Reference) {
			//Instantiate UFF_Databases_Updater_Notification_Form Canvas
			GameObject UFF_Databases_Updater_Notification_Form=
				Create (Grand_Holder_Transform_Reference, "UFF Databases Updater Notification Form");
			UFF_Databases_Updater_Notification_Form.name="UFF Databases Updater Notification Form";

			//Instantiate Internal Bar under UFF_Databases_Updater_Notification_Form
			Internal_Bar_Creator Internal_Bar_Initializer=new Internal_Bar_Creator ();
			Internal_Bar_Initializer.Create (UFF_Databases_Updater_Notification_Form, 
				"Internal Bar w App Destroyer", "Updater Notification Form");
			
			//Initialize Message Holder
			Initializer Initializer=new Initializer ();
			Initializer.Initialize (UFF_Databases_Updater_Notification_Form);

			return UFF_Databases_Updater_Notification_Form;
		}
	}
}
