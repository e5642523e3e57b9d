/*
 * Contract for updating a partitioned list's transform; the return value reports whether an update
 * happened.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Updaters.Template {
	internal interface Dragged_List_Updater_Interface {
		bool Try_to_Update (RectTransform Partitioned_List_Transform_Ref);
	}
}
