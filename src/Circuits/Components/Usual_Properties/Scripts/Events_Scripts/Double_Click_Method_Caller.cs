/*
 * Reacts only to double clicks, using the same timed window as Click_Method_Caller. When the
 * window closes without a second click, nothing is invoked.
 */
using UnityEngine;
using UnityEngine.EventSystems;

using System.Collections;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts
{
    class Double_Click_Method_Caller : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// Non-null while a window is open; a click in that state only raises Click_Count.
        /// </summary>
        Coroutine Coroutine_Reference;

        byte Click_Count;
        internal Circuits.Templates.Non_Parameterized_Invoker Method_Invoker_Ref;

        private void OnDestroy()
        {
            if (Coroutine_Reference != null)
            {
                StopCoroutine(Coroutine_Reference);
            }
        }
        public void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.dragging)
            {
                return;
            }
            if (Coroutine_Reference == null)
            {
                Coroutine_Reference = StartCoroutine(Coroutine_Method());
            }
            else
            {
                Click_Count++;
            }
        }

        private IEnumerator Coroutine_Method()
        {
            Click_Count = 1;
            // The window lasts four waits of 0.065 s, about 0.26 s in total.
            float Delay = 0.065f;
            byte WaitCount = 4;
            for (byte i = 0; i < WaitCount; i++)
            {
                yield return new WaitForSeconds(Delay);
                if (Click_Count > 1)
                {
                    Method_Invoker_Ref.Invoke();
                    // Stopping from inside ends the coroutine at the next yield, so the cleanup
                    // below runs only for windows with a single click.
                    StopCoroutine(Coroutine_Reference);
                    Coroutine_Reference = null;
                    yield return null;
                }
            }
            // No second click was counted, so the window just closes and the next click opens a
            // new one.
            StopCoroutine(Coroutine_Reference);
            Coroutine_Reference = null;
        }
    }
}
