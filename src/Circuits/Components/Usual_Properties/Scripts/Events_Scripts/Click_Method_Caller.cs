/*
 * Tells single clicks from double clicks. The first non-drag click opens a timed window, and
 * further clicks during it raise Click_Count. When a second click is seen the double-click invoker
 * runs; otherwise the single-click invoker runs once the window closes, never both.
 */
using UnityEngine;
using UnityEngine.EventSystems;

using System.Collections;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts
{
    class Click_Method_Caller : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// Non-null while a click window is open; null means the next click opens a new window.
        /// </summary>
        Coroutine Coroutine_Reference;

        byte Click_Count;
        internal Circuits.Templates.Non_Parameterized_Invoker Single_Click_Method_Invoker_Ref;
        internal Circuits.Templates.Non_Parameterized_Invoker Double_Click_Method_Invoker_Ref;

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
            // A click during an open window is only counted and does not restart the timer.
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
            // Four waits of 0.065 s give a window of about 0.26 s, and the count is checked after
            // each wait.
            float Delay = 0.065f;
            byte WaitCount = 4;
            for (byte i = 0; i < WaitCount; i++)
            {
                yield return new WaitForSeconds(Delay);
                if (Click_Count > 1)
                {
                    Double_Click_Method_Invoker_Ref.Invoke();
                    // Stopping the coroutine from inside itself ends it at the next yield, so the
                    // single-click call below is not reached.
                    StopCoroutine(Coroutine_Reference);
                    Coroutine_Reference = null;
                    yield return null;
                }
            }
            // Reached only when no second click arrived, so a single click is answered only after
            // the whole window.
            Single_Click_Method_Invoker_Ref.Invoke();
            StopCoroutine(Coroutine_Reference);
            Coroutine_Reference = null;
        }
    }
}
