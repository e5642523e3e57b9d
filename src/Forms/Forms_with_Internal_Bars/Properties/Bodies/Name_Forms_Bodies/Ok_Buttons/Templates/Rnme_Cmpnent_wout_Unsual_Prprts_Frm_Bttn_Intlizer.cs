/*
 * Wires the OK button of the component rename form, taken as child 1 of the form's child 1. It
 * adds Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Bttn_Scrpt and gives it the selected component. That
 * script's click handler reads the component for the old name and climbs from it to find its
 * database.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Templates {
	class Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Bttn_Intlizer {
		internal void Initialize (GameObject Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Ref, GameObject Slctd_Cmpnent_wout_Unsual_Prprts_Ref) {
			Transform Internal_Holder=Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Ref.transform.GetChild (1);
			GameObject Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Button=Internal_Holder.GetChild (1).gameObject;

			Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Bttn_Scrpt Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Bttn_Scrpt=Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Button.AddComponent <Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Bttn_Scrpt> ();
			Rnme_Cmpnent_wout_Unsual_Prprts_Frm_Bttn_Scrpt.Set_Slctd_Cmpnnt_wout_Unsual_Prprts_Ref (Slctd_Cmpnent_wout_Unsual_Prprts_Ref);
		}
	}
}
