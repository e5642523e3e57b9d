// Stands in for Unity's UnityEngine.BoxCollider2D: a rectangle of a size around the object's
// position plus the offset (both in local units).
namespace UnityEngine
{
    public sealed class BoxCollider2D : Collider2D
    {
        private Vector2 Size_Reference = new Vector2(1f, 1f);

        public Vector2 size
        {
            get { return Size_Reference; }
            set { Size_Reference = value; }
        }
    }
}
