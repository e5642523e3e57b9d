// Stands in for Unity's UnityEngine.UI.Image: a UI picture showing a sprite.
namespace UnityEngine.UI
{
    public class Image : Graphic
    {
        public enum Type
        {
            Simple,
            Sliced
        }

        private Sprite Sprite_Reference;

        private Type Type_Reference;

        public Sprite sprite
        {
            get { return Sprite_Reference; }
            set { Sprite_Reference = value; }
        }

        public Type type
        {
            get { return Type_Reference; }
            set { Type_Reference = value; }
        }
    }
}
