/*
 * Finds the rename-clock form's OK button at index 1 under the form's second child and adds
 * Rename_Clock_Form_Button_Script to it. It then passes in the selected clock, so the script holds
 * it before the first click.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Templates {
	class Rename_Clock_Form_Button_Initliazer {
		internal void Initialize (GameObject Rename_Clock_Form_Reference, GameObject Selected_Clock_Reference) {
			Transform Internal_Holder=Rename_Clock_Form_Reference.transform.GetChild (1);
			GameObject Rename_Clock_Form_Button=Internal_Holder.GetChild (1).gameObject;

			Rename_Clock_Form_Button_Script Rename_Clock_Form_Button_Script=Rename_Clock_Form_Button.AddComponent <Rename_Clock_Form_Button_Script> ();
			Rename_Clock_Form_Button_Script.Set_Selected_Clock_Reference (Selected_Clock_Reference);
		}
	}
}
