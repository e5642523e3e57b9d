// Stands in for Unity's UnityEngine.UI.LayoutRebuilder: sizes are plain values on the stand-in,
// so there is no layout to rebuild.
namespace UnityEngine.UI
{
    public static class LayoutRebuilder
    {
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
        }
    }
}
