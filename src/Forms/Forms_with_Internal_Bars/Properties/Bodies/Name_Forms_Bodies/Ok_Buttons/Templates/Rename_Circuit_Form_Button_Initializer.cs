/*
 * Adds the rename-circuit OK script to the button at child 1 of the form's second child. It then
 * hands the script the selected circuit list item right away, so the reference is in place before
 * any click.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Templates {
	class Rename_Circuit_Form_Button_Initializer {
		internal void Initialize (GameObject Rename_Circuit_Form_Ref, GameObject Circuits_List_Selected_Item_Ref) {
			Transform Internal_Holder=Rename_Circuit_Form_Ref.transform.GetChild (1);
			GameObject Rename_Circuit_Form_Button=Internal_Holder.GetChild (1).gameObject;

			Rename_Circuit_Form_Button_Script Rename_Circuit_Form_Button_Script=Rename_Circuit_Form_Button.AddComponent <Rename_Circuit_Form_Button_Script> ();
			Rename_Circuit_Form_Button_Script.Set_Circuits_List_Selected_Item_Ref (Circuits_List_Selected_Item_Ref);
		}
	}
}
