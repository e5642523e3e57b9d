/*
 * Enables the list's drag handler exactly when the items container's child count equals the
 * maximum, and disables it otherwise. It does nothing when the list has no handler.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Script.Templates {
    class Dragged_List_Updater_Caller_Flag_Setter {
        internal void Try_Set_Enabled_Flag(Transform Partitioned_List_Transform_Ref, ref int P_List_Max_Items_Count_Ref) {
            Dragged_List_Updater_Caller Dragged_P_List_Updater_Caller = Partitioned_List_Transform_Ref.GetComponent<Dragged_List_Updater_Caller>();
            if(Dragged_P_List_Updater_Caller != null) {
                Transform Items_Container_Transform = Partitioned_List_Transform_Ref.GetChild(0);
                Dragged_P_List_Updater_Caller.enabled = Items_Container_Transform.childCount == P_List_Max_Items_Count_Ref;
            }
        }
    }
}
