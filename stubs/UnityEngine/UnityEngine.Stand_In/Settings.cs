// The player's settings, read from environment variables when a player starts:
//   UNITY_PLATFORM             Application.platform: Android (default) or WindowsEditor
//   UNITY_APP_VERSION          Application.version, default 2018.08.01
//   UNITY_DATA_PATH            Application.dataPath, default the nearest folder upward from the
//                              program's folder that holds both Resources and StreamingAssets
//   ANDROID_API_LEVEL          android.os.Build$VERSION.SDK_INT, default 22
//   ANDROID_STORAGE_PERMISSION granted (default: already granted) or denied (not granted, and the
//                              request is refused)
//   ANDROID_EXTERNAL_STORAGE   the external storage folder, default
//                              <user temp folder>/android-external-storage (created if missing)
using System;
using System.Globalization;
using System.IO;

namespace UnityEngine.Stand_In
{
    internal static class Settings
    {
        internal static RuntimePlatform Platform;

        internal static string Version;

        internal static string Data_Path;

        internal static int Api_Level;

        internal static bool Is_Storage_Permission_Granted;

        internal static string External_Storage_Path;

        internal static void Read()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.InvariantCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
            Platform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), Read_Variable("UNITY_PLATFORM", "Android"));
            Version = Read_Variable("UNITY_APP_VERSION", "2018.08.01");
            Data_Path = Path.GetFullPath(Read_Variable("UNITY_DATA_PATH", null) ?? Find_Project_Root()).TrimEnd('/', '\\');
            Api_Level = int.Parse(Read_Variable("ANDROID_API_LEVEL", "22"), CultureInfo.InvariantCulture);
            string Permission = Read_Variable("ANDROID_STORAGE_PERMISSION", "granted");
            if (Permission != "granted" && Permission != "denied")
            {
                throw new ArgumentException("ANDROID_STORAGE_PERMISSION must be granted or denied, not " + Permission);
            }
            Is_Storage_Permission_Granted = Permission == "granted";
            External_Storage_Path = Path.GetFullPath(Read_Variable("ANDROID_EXTERNAL_STORAGE", Path.Combine(Path.GetTempPath(), "android-external-storage"))).TrimEnd('/', '\\');
            Directory.CreateDirectory(External_Storage_Path);
        }

        private static string Read_Variable(string Name, string Default_Value)
        {
            string Value = Environment.GetEnvironmentVariable(Name);
            return string.IsNullOrEmpty(Value) ? Default_Value : Value;
        }

        private static string Find_Project_Root()
        {
            for (DirectoryInfo Each_Folder = new DirectoryInfo(AppContext.BaseDirectory); Each_Folder != null; Each_Folder = Each_Folder.Parent)
            {
                if (Directory.Exists(Path.Combine(Each_Folder.FullName, "Resources")) && Directory.Exists(Path.Combine(Each_Folder.FullName, "StreamingAssets")))
                {
                    return Each_Folder.FullName;
                }
            }
            throw new DirectoryNotFoundException("No folder with Resources and StreamingAssets above " + AppContext.BaseDirectory + "; set UNITY_DATA_PATH.");
        }
    }
}
