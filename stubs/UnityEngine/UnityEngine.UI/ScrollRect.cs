// Stands in for Unity's UnityEngine.UI.ScrollRect: the scrolling settings of a UI area (kept as
// values; the stand-in has no scrolling engine).
namespace UnityEngine.UI
{
    public class ScrollRect : MonoBehaviour
    {
        public enum MovementType
        {
            Elastic
        }

        public RectTransform content { get; set; }

        public bool horizontal { get; set; } = true;

        public bool vertical { get; set; } = true;

        public MovementType movementType { get; set; }

        public float elasticity { get; set; } = 0.1f;

        public bool inertia { get; set; } = true;

        public float scrollSensitivity { get; set; } = 1f;

        public Vector2 velocity { get; set; }
    }
}
