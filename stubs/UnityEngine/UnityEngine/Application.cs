// Stands in for Unity's UnityEngine.Application: the platform, version and data folder (from the
// player's settings), quitting, and the log of exceptions.
using UnityEngine.Stand_In;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        public static RuntimePlatform platform
        {
            get { return Settings.Platform; }
        }

        public static string version
        {
            get { return Settings.Version; }
        }

        public static string dataPath
        {
            get { return Settings.Data_Path; }
        }

        public static void Quit()
        {
            // Sets the flag whatever the platform, while Unity ignores Quit in the editor, even
            // when platform reads WindowsEditor.
            Runtime.Has_Quit = true;
        }

        internal static void Raise_Log_Message(string Condition, string Stack_Trace, LogType Type)
        {
            LogCallback Handlers = logMessageReceived;
            if (Handlers != null)
            {
                Handlers(Condition, Stack_Trace, Type);
            }
        }

        internal static void Remove_Log_Handlers()
        {
            logMessageReceived = null;
        }
    }
}
