/*
 * Removes Count consecutive children of the items container, beginning at Start_Index.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Templates {
    class Items_Destroyer {
        internal void Destroy(Transform Items_Container_Transform_Ref, int Start_Index, int Count) {
            for(int Destruction_Index = 0; Destruction_Index < Count; Destruction_Index++) {
                // DestroyImmediate removes each child at once, so the next one slides into
                // Start_Index.
                Transform Child_Transform = Items_Container_Transform_Ref.GetChild(Start_Index);
                Object.DestroyImmediate(Child_Transform.gameObject);
            }
        }
    }
}
