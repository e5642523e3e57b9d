// Stands in for Unity's UnityEngine.UI.Graphic: a drawn UI element with a colour.
namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        private Color Color_Reference = new Color(1f, 1f, 1f, 1f);

        private bool Raycast_Target_Reference = true;

        public Color color
        {
            get { return Color_Reference; }
            set { Color_Reference = value; }
        }

        public bool raycastTarget
        {
            get { return Raycast_Target_Reference; }
            set { Raycast_Target_Reference = value; }
        }
    }
}
