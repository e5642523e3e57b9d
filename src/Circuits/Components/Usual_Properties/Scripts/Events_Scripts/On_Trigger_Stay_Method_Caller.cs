/*
 * Calls the bound invoker on each physics update while another 2D collider stays inside this
 * object's trigger. An unbound invoker is simply skipped.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts
{
    class On_Trigger_Stay_Method_Caller : MonoBehaviour
    {
        internal Circuits.Templates.Non_Parameterized_Invoker Method_Invoker_Reference;

        private void OnTriggerStay2D(Collider2D Other_Collider_Reference)
        {
            if (Method_Invoker_Reference != null)
            {
                Method_Invoker_Reference.Invoke();
            }
        }
    }
}
