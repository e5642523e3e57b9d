/*
 * Sets the circuit name on an item by writing it into the Text component of the item's first
 * child.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Templates {
	class Text_Holder_Initializer {
		internal void Initialize(Transform Item_Transform_Reference, string Circuit_Name_Reference) {
			Transform Name_Holder_Transform = Item_Transform_Reference.GetChild(0);
			Text Name_Holder_Text = Name_Holder_Transform.GetComponent<Text>();
			Name_Holder_Text.text = Circuit_Name_Reference;
		}
	}
}
