/*
 * Adds a ScrollRect to the partitioned list that scrolls vertically only, springs back elastically
 * and has no inertia. Its first child, the items container, becomes the scrolled content.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Scrollrect.Template {
    class Creator {
        internal void Create(GameObject Partitioned_List_Reference) {
			ScrollRect Partitioned_List_ScrollRect = Partitioned_List_Reference.AddComponent<ScrollRect>();
			Partitioned_List_ScrollRect.vertical = true;
			Partitioned_List_ScrollRect.horizontal = false;
			Partitioned_List_ScrollRect.scrollSensitivity = 40;
			Partitioned_List_ScrollRect.movementType = ScrollRect.MovementType.Elastic;
			Partitioned_List_ScrollRect.elasticity = 0.1f;
			Partitioned_List_ScrollRect.inertia = false;
			Transform Items_Container_Transform = Partitioned_List_Reference.transform.GetChild(0);
			// The first child must be a RectTransform; otherwise the cast yields null and no
			// content is set.
			Partitioned_List_ScrollRect.content = Items_Container_Transform as RectTransform;
		}
	}
}
