/*
 * Forwards drag events to bound invokers. Each drag step passes the event data to the
 * parameterized invoker and then calls the optional parameterless one, and the end of a drag calls
 * the end invoker.
 */
using UnityEngine.EventSystems;

using Assets.GameObjects.Circuit_Event_Areas.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts
{
    class Drag_Method_Caller :
        UnityEngine.MonoBehaviour, IDragHandler, IEndDragHandler
    {
        internal Circuits.Templates.Non_Parameterized_Invoker
            Drag_Method_without_Param_Invoker_Ref;
        internal Circuit_Event_Areas.Templates.Single_Parameterized_Invoker
            Drag_Method_with_Param_Invoker_Ref;
        internal Circuits.Templates.Non_Parameterized_Invoker
            Drag_End_Method_Invoker_Ref;

        public void OnDrag(PointerEventData Event_Data_Reference)
        {
            // This invoker and Drag_End_Method_Invoker_Ref are called without a null check, so
            // both must be bound before the first drag. Only the parameterless one may stay unset.
            Drag_Method_with_Param_Invoker_Ref.Invoke(Event_Data_Reference);
            if (Drag_Method_without_Param_Invoker_Ref != null)
            {
                Drag_Method_without_Param_Invoker_Ref.Invoke();
            }
        }

        public void OnEndDrag(PointerEventData Event_Data_Reference)
        {
            Drag_End_Method_Invoker_Ref.Invoke();
        }
    }
}
