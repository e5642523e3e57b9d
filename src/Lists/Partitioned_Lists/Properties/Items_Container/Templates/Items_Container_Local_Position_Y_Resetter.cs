/*
 * Sets the container's local y to zero, keeping its local x and z.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items_Container.Templates {
    class Items_Container_Local_Position_Y_Resetter {
        internal void Reset(Transform Items_Container_Transform_Ref) {
            Vector3 position = Items_Container_Transform_Ref.localPosition;
            position.y = 0;
            Items_Container_Transform_Ref.localPosition = position;
        }
    }
}
