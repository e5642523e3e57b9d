// Stands in for Unity's UnityEngine.Events.UnityEvent<T0>: listeners called in the order added.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    /// <summary>
    /// Unlike Unity's UnityEvent, this stub has no RemoveListener and no persistent listeners.
    /// </summary>
    public class UnityEvent<T0>
    {
        private readonly List<UnityAction<T0>> Listeners_List = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call)
        {
            Listeners_List.Add(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> Each_Listener in Listeners_List.ToArray())
            {
                Each_Listener(arg0);
            }
        }
    }
}
