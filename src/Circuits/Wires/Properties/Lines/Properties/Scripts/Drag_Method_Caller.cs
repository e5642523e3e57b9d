/*
 * Forwards drag events on a wire line to three delegates that the creator classes fill in. During
 * a drag the delegate that takes the pointer runs before the parameterless one, so the line moves
 * before its neighbours adjust, and drag end runs its own delegate.
 */
using Assets.GameObjects.Circuit_Event_Areas.Templates;
using Assets.GameObjects.Circuits.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts
{
	internal class Drag_Method_Caller : MonoBehaviour,
										IDragHandler,
										IEndDragHandler
	{
		internal Non_Parameterized_Invoker Drag_Method_without_Param_Invoker_Ref;
		internal Single_Parameterized_Invoker Drag_Method_with_Param_Invoker_Ref;
		internal Non_Parameterized_Invoker Drag_End_Method_Invoker_Ref;

		public void OnDrag(PointerEventData Event_Data_Reference)
		{
			Drag_Method_with_Param_Invoker_Ref.Invoke(Event_Data_Reference);
			Drag_Method_without_Param_Invoker_Ref.Invoke();
		}

		public void OnEndDrag(PointerEventData eventData)
		{
			Drag_End_Method_Invoker_Ref.Invoke();
		}
	}
}
