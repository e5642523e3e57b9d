// Stands in for Unity's UnityEngine.Rect: here only the size of a RectTransform's rectangle.
namespace UnityEngine
{
    public struct Rect
    {
        internal Rect(float Width, float Height)
        {
            width = Width;
            height = Height;
        }

        public float width { get; }

        public float height { get; }
    }
}
