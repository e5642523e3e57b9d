/*
 * Handles the OK click on the rename form for a selected component. It reads the proposed name
 * from the form's input field and runs it through a chain of checks. The result is one of three
 * outcomes: the form closes unchanged, an error message holder appears under the form, or the new
 * name is written through a database connection. The component reference must be set through the
 * setter before any click, because every path reads it.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Templates;
using Assets.GameObjects.Circuits.Components.Updaters.Templates;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Error_Message_Holders.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Scripts {
	class Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Bttn_Scrpt : MonoBehaviour, IPointerClickHandler {

		//Referemces
		GameObject Slctd_Cmpnnt_wout_Unsual_Prprts_Ref;

		//Setters
		internal void Set_Slctd_Cmpnnt_wout_Unsual_Prprts_Ref (GameObject Slctd_Cmpnnt_wout_Unsual_Prprts_Ref) {
			// The initializer calls this right after AddComponent, and OnPointerClick reads the
			// field on every click, so it must be set first.
			this.Slctd_Cmpnnt_wout_Unsual_Prprts_Ref = Slctd_Cmpnnt_wout_Unsual_Prprts_Ref;
		}

		//Pointer Click Method
		public void OnPointerClick (PointerEventData eventData) {
			//Set Form Holder Reference
			Transform Form_Holder=transform.parent;

			//Delete Error Message Holder
			Destroyer Destroyer=new Destroyer ();
			// Runs before any check, so it takes effect on every click, including clicks that end
			// in a new error message.
			Destroyer.Try_to_Destroy (Form_Holder);

			//Set Input Field
			Transform Input_Field_Holder=Form_Holder.GetChild (0);
			// Assumes the input field is the form holder's first child.
			InputField Input_Field=Input_Field_Holder.GetComponent <InputField> ();

			//Cancel Update if Equal
			string Old_Name=Slctd_Cmpnnt_wout_Unsual_Prprts_Ref.name;
			string Proposed_Name=Input_Field.text;
			Old_and_Proposed_Names_Validator Validator=new Old_and_Proposed_Names_Validator ();
			bool Result=Validator.Check_if_Equals (Old_Name, Proposed_Name);
			// On this branch the database is never opened: the form's canvas and the dashboard
			// blocker are destroyed, and the rename ends.
			if (Result==true) {
				Transform Unchanged_Name_Form_Canvas_Holder=Form_Holder.parent;
				Transform Unchanged_Name_Dashboard_Canvas_Holder=Unchanged_Name_Form_Canvas_Holder.parent;
				// Assumes the blocker sits at child index 3 of the dashboard canvas; the success
				// path below relies on the same index.
				Transform Unchanged_Name_Blocker=Unchanged_Name_Dashboard_Canvas_Holder.GetChild (3);

				Destroy (Unchanged_Name_Form_Canvas_Holder.gameObject);
				Destroy (Unchanged_Name_Blocker.gameObject);
				return;
			}
			// The empty and invalid-character checks run before a connection exists, so these
			// failures have nothing to close.
			Result=Validator.Check_if_Empty (Proposed_Name);
			if (Result==true) {
				string Message_Type="Empty Name Error Message Holder";
				Error_Message_Holders.Templates.Creator Creator=new Error_Message_Holders.Templates.Creator ();
				// The form stays open with the message under it, so the user can edit the name and
				// click again.
				Creator.Create (Form_Holder, Message_Type);
				return;
			}
			Result=Validator.Check_if_Contains_Invalid_Chars (Proposed_Name);
			if (Result==true) {
				string Message_Type="Component Proposed Name with Invalid Char Error Message Holder";
				Error_Message_Holders.Templates.Creator Creator=new Error_Message_Holders.Templates.Creator ();
				Creator.Create (Form_Holder, Message_Type);
				return;
			}

			//Set Database Information
			Transform Component_Parent=Slctd_Cmpnnt_wout_Unsual_Prprts_Ref.transform.parent;
			// The database information is extracted from the component's grandparent, two levels
			// up from the component itself.
			Transform Grand_Parent=Component_Parent.parent;
			Extractor Extractor=new Extractor ();
			Database_Information Database_Information=Extractor.Extract (Grand_Parent);

			//Set Connection
			Connection_Creator Connection_Creator=new Connection_Creator ();
			// Opened only after the local checks pass; from here every shown exit closes it before
			// returning.
			Connection Connection=Connection_Creator.Create (Database_Information);

			//Show Error and Cancel Rename If Duplicate Exist
			Result=Validator.Check_If_Has_No_Duplicate (Proposed_Name, Connection);
			// A false result means the name clashes, so the connection is closed before the
			// duplicate message is shown.
			if (Result==false) {
				Connection.Close_Database ();

				string Message_Type="Duplicate Name Error Message Holder";
				Error_Message_Holders.Templates.Creator Creator=new Error_Message_Holders.Templates.Creator ();
				Creator.Create (Form_Holder, Message_Type); 
				return;
			}

			//Rename Component
			string New_Component_Name=Proposed_Name;
			Cmpnnt_wout_Unsual_Props_w_New_Name_Updater Cmpnnt_wout_Unsual_Props_w_New_Name_Updater=new Cmpnnt_wout_Unsual_Props_w_New_Name_Updater ();
			// The updater works through the still-open connection, which is closed only after it
			// returns.
			Cmpnnt_wout_Unsual_Props_w_New_Name_Updater.Update (Slctd_Cmpnnt_wout_Unsual_Prprts_Ref, New_Component_Name, Connection);

			Connection.Close_Database ();

			//Remove Form and Blocker
			Transform Canvas_Holder_Rename_Cmpnnt_wout_Unsual_Prprts=Form_Holder.parent;
			Transform Canvas_Holder_Dashboard=Canvas_Holder_Rename_Cmpnnt_wout_Unsual_Prprts.parent;
			// Same index-3 assumption as the unchanged-name branch above.
			Transform Blocker=Canvas_Holder_Dashboard.GetChild (3);
			Destroy (Canvas_Holder_Rename_Cmpnnt_wout_Unsual_Prprts.gameObject);
			Destroy (Blocker.gameObject);
		}
	}
}
