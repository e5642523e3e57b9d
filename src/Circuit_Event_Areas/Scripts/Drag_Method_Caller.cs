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

		// The second finger has pointer id 1; the first has 0 (a mouse has -1).
		PointerEventData First_Pointer_Event_Data_Reference;
		PointerEventData Second_Pointer_Event_Data_Reference;

		/// <summary>
		/// Each finger sends its own drag. While two fingers are down, the pair is handled once per
		/// step, when the second finger's drag arrives, so each movement counts once.
		/// </summary>
		public void OnDrag(PointerEventData Event_Data_Reference) {
			if (Event_Data_Reference.pointerId == 1) {
				Second_Pointer_Event_Data_Reference = Event_Data_Reference;
			} else {
				First_Pointer_Event_Data_Reference = Event_Data_Reference;
			}
			if (First_Pointer_Event_Data_Reference == null || Second_Pointer_Event_Data_Reference == null) {
				One_Pointer_Drag_Method_Invoker_Ref.Invoke(Event_Data_Reference);
				if (One_Pointer_Drag_Method_without_Param_Invoker_Ref != null) {
					One_Pointer_Drag_Method_without_Param_Invoker_Ref.Invoke();
				}
			} else if (Event_Data_Reference.pointerId == 1) {
				Two_Pointers_Drag_Method_Invoker_Ref.Invoke(First_Pointer_Event_Data_Reference, Second_Pointer_Event_Data_Reference);
				if (Two_Pointers_Drag_Method_without_Param_Invoker_Ref != null) {
					Two_Pointers_Drag_Method_without_Param_Invoker_Ref.Invoke();
				}
			}
		}

		/// <summary>
		/// A lifted finger no longer takes part, so the other one drags alone.
		/// </summary>
		public void OnEndDrag(PointerEventData Event_Data_Reference) {
			if (Event_Data_Reference.pointerId == 1) {
				Second_Pointer_Event_Data_Reference = null;
			} else {
				First_Pointer_Event_Data_Reference = null;
			}
		}
	}
}
