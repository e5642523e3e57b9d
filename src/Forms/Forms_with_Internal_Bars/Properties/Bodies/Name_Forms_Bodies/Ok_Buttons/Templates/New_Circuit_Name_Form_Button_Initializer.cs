/*
 * Adds the new-circuit name form's OK script to the button at child 1 of the form's child 1;
 * unlike the rename initializers, it passes no selected object.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Templates {
	class New_Circuit_Name_Form_Button_Initializer {
		internal void Initialize (GameObject New_Circuit_Name_Form_Ref) {
			Transform Internal_Holder=New_Circuit_Name_Form_Ref.transform.GetChild (1);
			GameObject New_Circuit_Name_Form_Button=Internal_Holder.GetChild (1).gameObject;

			New_Circuit_Name_Form_Button.AddComponent <New_Circuit_Name_Form_Button_Script> ();
		}
	}
}
