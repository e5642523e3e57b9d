/*
 * Instantiates the About form prefab from Resources under the given holder, names it "About Form"
 * and fills in its version text. The version initializer reads the form's child at index 4, so the
 * prefab needs at least five children.
 */
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_without_Internal_Bars.About_Form.Templates {
	class About_Form_Creator {
		internal void Create (Transform Grand_Holder_Transform_Ref) {
			//Form Instantiation
			string Path="Forms/Forms without Internal Bars/About Form/Prefab";
			GameObject About_Form=Object.Instantiate (Resources.Load (Path), Grand_Holder_Transform_Ref) as GameObject;

			//Form Settings
			About_Form.name="About Form";

			//Version Text Holder Initializer
			Version_Text_Holder_Initializer Version_Text_Holder_Initializer=new Version_Text_Holder_Initializer ();
			Version_Text_Holder_Initializer.Initialize (About_Form);
		}
	}
}
