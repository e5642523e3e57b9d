using Assets.GameObjects.Circuit_Event_Areas.Templates;
using Assets.GameObjects.Circuits.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Circuit_Event_Areas.Scripts {
	/// <summary>
	/// Sends a one-finger drag to the one-pointer invokers and a two-finger drag to the two-pointer
	/// invokers. The invokers that take pointer events must be assigned; the ones without a
	/// parameter are optional.
	/// </summary>
	class Drag_Method_Caller : MonoBehaviour, IDragHandler, IEndDragHandler {
		internal Single_Parameterized_Invoker One_Pointer_Drag_Method_Invoker_Ref;
		internal Non_Parameterized_Invoker One_Pointer_Drag_Method_without_Param_Invoker_Ref;
		internal Double_Parameterized_Invoker Two_Pointers_Drag_Method_Invoker_Ref;
		internal Non_Parameterized_Invoker Two_Pointers_Drag_Method_without_Param_Invoker_Ref;

		// The second finger has pointer id 1; the first has 0 (a mouse has -1). Each is kept from
		// its first drag until it is lifted.
		PointerEventData First_Pointer_Event_Data_Reference;
		PointerEventData Second_Pointer_Event_Data_Reference;
		bool Has_Pointer_Moved;

		public void OnDrag(PointerEventData Event_Data_Reference) {
			if (Event_Data_Reference.pointerId == 1) {
				Second_Pointer_Event_Data_Reference = Event_Data_Reference;
			} else {
				First_Pointer_Event_Data_Reference = Event_Data_Reference;
			}
			Has_Pointer_Moved = true;
		}

		public void OnEndDrag(PointerEventData Event_Data_Reference) {
			if (Event_Data_Reference.pointerId == 1) {
				Second_Pointer_Event_Data_Reference = null;
			} else {
				First_Pointer_Event_Data_Reference = null;
			}
		}

		/// <summary>
		/// Each finger sends its own drag, so the fingers are handled once a frame, after all of
		/// them have moved: two fingers down make one pinch step, one finger one move.
		/// </summary>
		void LateUpdate() {
			if (!Has_Pointer_Moved) {
				return;
			}
			Has_Pointer_Moved = false;
			if (First_Pointer_Event_Data_Reference != null && Second_Pointer_Event_Data_Reference != null) {
				Two_Pointers_Drag_Method_Invoker_Ref.Invoke(First_Pointer_Event_Data_Reference, Second_Pointer_Event_Data_Reference);
				if (Two_Pointers_Drag_Method_without_Param_Invoker_Ref != null) {
					Two_Pointers_Drag_Method_without_Param_Invoker_Ref.Invoke();
				}
			} else {
				One_Pointer_Drag_Method_Invoker_Ref.Invoke(First_Pointer_Event_Data_Reference ?? Second_Pointer_Event_Data_Reference);
				if (One_Pointer_Drag_Method_without_Param_Invoker_Ref != null) {
					One_Pointer_Drag_Method_without_Param_Invoker_Ref.Invoke();
				}
			}
		}
	}
}
