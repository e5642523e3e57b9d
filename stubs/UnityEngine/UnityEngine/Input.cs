// Stands in for Unity's UnityEngine.Input: only the multi-touch switch (the host's commands are
// the touches).
namespace UnityEngine
{
    public static class Input
    {
        public static bool multiTouchEnabled { get; set; }
    }
}
