/*
 * Calls the bound invoker whenever another 2D collider leaves this object's trigger. The invoker
 * must be bound, as it is called without a null check.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts
{
    class On_Trigger_Exit_Method_Caller : UnityEngine.MonoBehaviour
    {
        internal Circuits.Templates.Non_Parameterized_Invoker Method_Invoker_Reference;

        private void OnTriggerExit2D(Collider2D Other_Collider_Reference)
        {
            Method_Invoker_Reference.Invoke();
        }
    }
}
