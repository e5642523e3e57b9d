/*
 * Calls the bound invoker on every pointer click, with no drag filter and no null check, so the
 * invoker must be bound.
 */
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts
{
    class One_Click_Method_Caller : 
        UnityEngine.MonoBehaviour, IPointerClickHandler
    {
        internal Circuits.Templates.Non_Parameterized_Invoker Method_Invoker_Reference;

        public void OnPointerClick(PointerEventData eventData)
        {
            Method_Invoker_Reference.Invoke();
        }
    }
}
