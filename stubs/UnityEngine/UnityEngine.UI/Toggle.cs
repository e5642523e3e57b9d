// Stands in for Unity's UnityEngine.UI.Toggle: a check box that flips when clicked.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Toggle : MonoBehaviour, IPointerClickHandler
    {
        private bool Is_On_Reference = true;

        public bool isOn
        {
            get { return Is_On_Reference; }
            set { Is_On_Reference = value; }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            Is_On_Reference = !Is_On_Reference;
        }
    }
}
