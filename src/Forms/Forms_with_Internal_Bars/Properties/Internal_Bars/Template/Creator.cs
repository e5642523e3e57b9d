/*
 * Loads the prefab at "Internal Bars/<type> Prefab" from Resources under the given form and moves
 * it to the first sibling position. It names the bar after its type and sets its title text.
 * Moving it to child 0 shifts every other child of the form up by one index.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Title_Holders.Template;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Template {
	class Creator {
		internal void Create (GameObject Form_with_Internal_Bar_Ref, string Type_Reference, string Title_Reference) {
			//Internal Bar Creation
			string Path=					"Forms/Forms with Internal Bars/Properties/Internal Bars/" + Type_Reference + " Prefab";
			GameObject Internal_Bar=	Object.Instantiate (Resources.Load (Path), Form_with_Internal_Bar_Ref.transform) as GameObject;

			//Internal Bar Settings
			Internal_Bar.transform.SetAsFirstSibling ();
			Internal_Bar.name=Type_Reference;

			//Initialize Title Holders and Close Buttons under Internal Bars
			Initializer Initializer=new Initializer ();
			Initializer.Initialize (Internal_Bar, Title_Reference);
		}
	}
}
