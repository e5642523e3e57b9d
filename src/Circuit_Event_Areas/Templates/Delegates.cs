/*
 * Declares callback shapes for handlers that take one or two pointer event data objects.
 */
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Circuit_Event_Areas.Templates {
	internal delegate void Double_Parameterized_Invoker (
		PointerEventData Event_Data_1_Reference,
		PointerEventData Event_Data_2_Reference
	);

	internal delegate void Single_Parameterized_Invoker (PointerEventData Event_Data_Reference);
}
