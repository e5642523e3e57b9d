// Stands in for Unity's UnityEngine.EventSystems.PointerEventData: one pointer (finger) of a
// tap, drag or pinch that the host sends; pointerDrag is the object that receives the drag.
namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        internal PointerEventData()
        {
        }

        public GameObject pointerDrag { get; set; }

        public Vector2 position { get; set; }

        public Vector2 delta { get; set; }

        public bool dragging { get; set; }

        public int pointerId { get; set; }
    }
}
