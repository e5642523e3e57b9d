/*
 * Builds the wire colour form under the given holder and returns it. The inherited Create makes
 * the form, and an internal bar of type "Internal Bar w Form Destroyer" is added with its title.
 * Then every colour button gets its click script, tied to the selected wire. The wire needs an
 * Image on its first child, because the button initializer compares colours against it.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Creators.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Wire_New_Color_Form_Body.Color_Buttons.Templates;
using Internal_Bar_Creator = Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Template.Creator;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Wire_New_Color_Form.Template {
	class Creator : Creators_Base {
		internal GameObject Create (Transform Grand_Holder_Transform_Ref, GameObject Selected_Wire_Reference) {
			//Instantiate Wire_New_Color_Form Canvas
			GameObject Wire_New_Color_Form=Create (Grand_Holder_Transform_Ref, "Wire New Color Form");
			Wire_New_Color_Form.name="Wire New Color Form";

			//Instantiate Internal Bar Canvas under Wire_New_Color_Form
			Internal_Bar_Creator Internal_Bar_Initializer=new Internal_Bar_Creator ();
			Internal_Bar_Initializer.Create (Wire_New_Color_Form, 
				"Internal Bar w Form Destroyer", "Select wire new color");

			//Initialize All Image Buttons under Internal_Bar_Body
			Color_Buttons_Initializer Color_Buttons_Initializer=	new Color_Buttons_Initializer ();
			Color_Buttons_Initializer.Initialize (Wire_New_Color_Form, Selected_Wire_Reference);

			return Wire_New_Color_Form;
		}
	}
}
