// Stands in for Unity's UnityEngine.Rigidbody2D: here it only makes its colliders take part in
// trigger overlaps (no bodies are moved).
namespace UnityEngine
{
    public sealed class Rigidbody2D : Component
    {
        private RigidbodyType2D Body_Type_Reference;

        private float Gravity_Scale_Reference = 1f;

        private bool Freeze_Rotation_Reference;

        private float Mass_Reference = 1f;

        public RigidbodyType2D bodyType
        {
            get { return Body_Type_Reference; }
            set { Body_Type_Reference = value; }
        }

        public float gravityScale
        {
            get { return Gravity_Scale_Reference; }
            set { Gravity_Scale_Reference = value; }
        }

        public bool freezeRotation
        {
            get { return Freeze_Rotation_Reference; }
            set { Freeze_Rotation_Reference = value; }
        }

        public float mass
        {
            get { return Mass_Reference; }
            set { Mass_Reference = value; }
        }
    }
}
