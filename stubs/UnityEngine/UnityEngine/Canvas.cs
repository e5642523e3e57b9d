// Stands in for Unity's UnityEngine.Canvas: the root of a UI, drawn through its camera.
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        private Camera World_Camera_Reference;

        public Camera worldCamera
        {
            get { return World_Camera_Reference; }
            set { World_Camera_Reference = value; }
        }
    }
}
