/*
 * Disables the list's drag handler if it has one; lists without a handler are left unchanged.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Script.Templates {
    class Dragged_List_Updater_Caller_Disabler {
        internal void Try_to_Disable(Transform Partitioned_List_Transform_Ref) {
            Dragged_List_Updater_Caller Dragged_List_Updater_Caller = Partitioned_List_Transform_Ref.GetComponent<Dragged_List_Updater_Caller>();
            if(Dragged_List_Updater_Caller != null) {
                Dragged_List_Updater_Caller.enabled = false;
            }
        }
    }
}
