// Stands in for Unity's UnityEngine.WaitForSeconds: a coroutine waits this long on the player's
// clock (1/60 s a frame, so no real time passes).
namespace UnityEngine
{
    public sealed class WaitForSeconds
    {
        internal readonly float Seconds_Reference;

        public WaitForSeconds(float seconds)
        {
            Seconds_Reference = seconds;
        }
    }
}
