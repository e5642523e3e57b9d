// Stands in for Unity's UnityEngine.Collider2D: a 2D shape; a trigger only reports overlaps.
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        private bool Is_Trigger_Reference;

        private Vector2 Offset_Reference;

        public bool isTrigger
        {
            get { return Is_Trigger_Reference; }
            set { Is_Trigger_Reference = value; }
        }

        public Vector2 offset
        {
            get { return Offset_Reference; }
            set { Offset_Reference = value; }
        }
    }
}
