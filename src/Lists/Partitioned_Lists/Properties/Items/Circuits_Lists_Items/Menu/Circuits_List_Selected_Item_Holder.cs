/*
 * Remembers which circuits list item a menu was opened for.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Menu {
	class Circuits_List_Selected_Item_Holder : MonoBehaviour {
		internal GameObject Selected_Item_Reference;
	}
}
