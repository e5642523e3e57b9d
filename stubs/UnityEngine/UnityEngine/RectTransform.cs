// Stands in for Unity's UnityEngine.RectTransform: the transform of a UI object, with a size.
// No layout engine: anchors and pivot are fixed at the centre of the parent and of the object,
// so offsetMin/offsetMax are the local corners (localPosition -/+ half the size).
namespace UnityEngine
{
    public class RectTransform : Transform
    {
        internal Vector2 Size_Delta_Reference;

        public Vector2 sizeDelta
        {
            get { return Size_Delta_Reference; }
            set { Size_Delta_Reference = value; }
        }

        public Rect rect
        {
            get { return new Rect(Size_Delta_Reference.x, Size_Delta_Reference.y); }
        }

        public Vector2 offsetMin
        {
            get { return new Vector2(Local_Position_Reference.x - Size_Delta_Reference.x / 2f, Local_Position_Reference.y - Size_Delta_Reference.y / 2f); }
            set { Set_Corners(value, offsetMax); }
        }

        public Vector2 offsetMax
        {
            get { return new Vector2(Local_Position_Reference.x + Size_Delta_Reference.x / 2f, Local_Position_Reference.y + Size_Delta_Reference.y / 2f); }
            set { Set_Corners(offsetMin, value); }
        }

        private void Set_Corners(Vector2 Minimum_Corner, Vector2 Maximum_Corner)
        {
            Size_Delta_Reference = new Vector2(Maximum_Corner.x - Minimum_Corner.x, Maximum_Corner.y - Minimum_Corner.y);
            Local_Position_Reference = new Vector3((Minimum_Corner.x + Maximum_Corner.x) / 2f, (Minimum_Corner.y + Maximum_Corner.y) / 2f, Local_Position_Reference.z);
        }
    }
}
