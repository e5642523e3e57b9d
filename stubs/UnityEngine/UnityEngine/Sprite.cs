// Stands in for Unity's UnityEngine.Sprite: here only a named placeholder for a piece of art
// (Resources/<path>.sprite, an empty file).
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        internal Sprite(string Name)
        {
            Name_Reference = Name;
        }
    }
}
