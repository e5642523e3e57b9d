// Stands in for Unity's UnityEngine.LogType (the player logs only exceptions).
namespace UnityEngine
{
    public enum LogType
    {
        Exception
    }
}
