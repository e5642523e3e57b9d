// Stands in for Unity's UnityEngine.MonoBehaviour: the base of the project's scripts, which the
// player loop sends its messages (Awake, Start, Update, ...) and whose coroutines it runs.
using System.Collections;
using UnityEngine.Stand_In;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine Coroutine_Reference = new Coroutine(this, routine);
            Runtime.Coroutines_List.Add(Coroutine_Reference);
            Coroutine_Reference.Step();
            return Coroutine_Reference;
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null)
            {
                routine.Is_Finished_Reference = true;
            }
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine Each_Coroutine in Runtime.Coroutines_List)
            {
                if (Each_Coroutine.Owner_Reference == this && Each_Coroutine.Root_Routine_Reference == routine)
                {
                    Each_Coroutine.Is_Finished_Reference = true;
                }
            }
        }
    }
}
