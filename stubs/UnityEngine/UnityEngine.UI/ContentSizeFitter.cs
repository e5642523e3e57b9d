// Stands in for Unity's UnityEngine.UI.ContentSizeFitter (no layout engine: it only exists).
namespace UnityEngine.UI
{
    public class ContentSizeFitter : MonoBehaviour
    {
    }
}
