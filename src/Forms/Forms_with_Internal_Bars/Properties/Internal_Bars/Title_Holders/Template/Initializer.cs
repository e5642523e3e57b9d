/*
 * Writes the given title into the Text on the internal bar's first child. Creator calls it right
 * after instantiating the bar.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Title_Holders.Template {
	class Initializer {
		internal void Initialize (GameObject Internal_Bar_Reference, string Title_Reference) {
			Transform Internal_Bar_Title_Holder=Internal_Bar_Reference.transform.GetChild (0);
			Text Text_Internal_Bar_Title=Internal_Bar_Title_Holder.GetComponent <Text> ();

			Text_Internal_Bar_Title.text=Title_Reference;
		}
	}
}
