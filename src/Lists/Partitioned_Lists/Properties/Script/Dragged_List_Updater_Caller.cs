/*
 * Sends each drag on the list to one of two updaters based on direction. A downward delta goes to
 * the down updater; a zero or upward delta goes to the up updater. When the chosen updater reports
 * no update, the drag continues untouched. Both references must be set before the first drag.
 */
using Assets.GameObjects.Lists.Partitioned_Lists.Updaters.Template;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Script {
    class Dragged_List_Updater_Caller : MonoBehaviour, IDragHandler {
        /// <summary>
        /// Updater used for downward drags; supplied through its setter.
        /// </summary>
        private Dragged_List_Updater_Interface Dragged_Down_List_Updater_Interface_Ref;
        private Dragged_List_Updater_Interface Dragged_Up_List_Updater_Interface_Ref;
        internal void Set_Dragged_Down_List_Updater_Interface_Ref(Dragged_List_Updater_Interface Dragged_Down_List_Updater_Interface_Ref) {
            this.Dragged_Down_List_Updater_Interface_Ref = Dragged_Down_List_Updater_Interface_Ref;
        }
        internal void Set_Dragged_Up_List_Updater_Interface_Ref(Dragged_List_Updater_Interface Dragged_Up_List_Updater_Interface_Ref) {
            this.Dragged_Up_List_Updater_Interface_Ref = Dragged_Up_List_Updater_Interface_Ref;
        }
        public void OnDrag(PointerEventData Event_Data_Reference) {
            if(Event_Data_Reference.delta.y < 0) {
                bool Updated_Down = Dragged_Down_List_Updater_Interface_Ref.Try_to_Update(transform as RectTransform);
                if(!Updated_Down) {
                    return;
                }
            }
            else {
                bool Updated_Up = Dragged_Up_List_Updater_Interface_Ref.Try_to_Update(transform as RectTransform);
                if(!Updated_Up) {
                    return;
                }
            }
            // After a successful update, the event is marked as no longer dragging.
            Event_Data_Reference.dragging = false;
            // pointerDrag is cleared only when the dragged object's name differs from this list's
            // name.
            if(Event_Data_Reference.pointerDrag.name != name) {
                Event_Data_Reference.pointerDrag = null;
            }
        }
    }
}
