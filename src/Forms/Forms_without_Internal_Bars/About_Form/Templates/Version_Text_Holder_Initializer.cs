/*
 * Sets the Text on the About form's fifth child to "Version " followed by Application.version.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_without_Internal_Bars.About_Form.Templates {
	class Version_Text_Holder_Initializer {
		internal void Initialize (GameObject About_Form_Reference) {
			Transform Internal_Bar_Body=About_Form_Reference.transform.GetChild (4);
			Text Version_Text_Holder=Internal_Bar_Body.GetComponent <Text> ();
			Version_Text_Holder.text="Version " + Application.version;
		}
	}
}
