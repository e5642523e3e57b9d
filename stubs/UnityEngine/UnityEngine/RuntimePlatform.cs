// Stands in for Unity's UnityEngine.RuntimePlatform (the two platforms the code asks about).
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        WindowsEditor,
        Android
    }
}
