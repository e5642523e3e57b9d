// Stands in for Unity's UnityEngine.UI.ScrollRect: a drag moves the content with the finger (the
// object itself is the viewport, its position its top edge); once the drag ends the content goes
// straight back within its bounds (no inertia, no easing).
using UnityEngine.EventSystems;
using UnityEngine.Stand_In;

namespace UnityEngine.UI
{
    public class ScrollRect : MonoBehaviour, IDragHandler, IEndDragHandler
    {
        /// <summary>
        /// Only Elastic is defined here; Unity's MovementType also has Unrestricted and Clamped.
        /// </summary>
        public enum MovementType
        {
            Elastic
        }

        private bool Is_Dragged_Reference;

        public RectTransform content { get; set; }

        public bool horizontal { get; set; } = true;

        public bool vertical { get; set; } = true;

        public MovementType movementType { get; set; }

        public float elasticity { get; set; } = 0.1f;

        public bool inertia { get; set; } = true;

        public float scrollSensitivity { get; set; } = 1f;

        public Vector2 velocity { get; set; }

        public void OnDrag(PointerEventData eventData)
        {
            if (content == null)
            {
                return;
            }
            Is_Dragged_Reference = true;
            Vector3 Content_Position = content.localPosition;
            content.localPosition = new Vector3(Content_Position.x + (horizontal ? eventData.delta.x : 0f), Content_Position.y + (vertical ? eventData.delta.y : 0f), Content_Position.z);
            float Frames_per_Second = (float)(1.0 / Runtime.Frame_Time_Step);
            velocity = new Vector2(horizontal ? eventData.delta.x * Frames_per_Second : 0f, vertical ? eventData.delta.y * Frames_per_Second : 0f);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            Is_Dragged_Reference = false;
            velocity = new Vector2();
        }

        private void LateUpdate()
        {
            // Only the vertical position is pulled back in bounds; unlike Unity's elastic
            // ScrollRect, a horizontal drag past the edge stays where it ended.
            if (Is_Dragged_Reference || content == null || !vertical)
            {
                return;
            }
            VerticalLayoutGroup Layout_Group = content.GetComponent<VerticalLayoutGroup>();
            float Content_Height = Layout_Group != null ? Layout_Group.Stack_Children() : content.rect.height;
            float Highest_Position_Y = System.Math.Max(0f, Content_Height - ((RectTransform)transform).rect.height);
            Vector3 Content_Position = content.localPosition;
            content.localPosition = new Vector3(Content_Position.x, System.Math.Min(System.Math.Max(Content_Position.y, 0f), Highest_Position_Y), Content_Position.z);
        }
    }
}
