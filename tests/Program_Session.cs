// Starts the program as the host does (the Starter object in a scene, the stand-in's player), with
// the settings of one test and an external storage folder of its own, and reads its databases.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager;
using Microsoft.Data.Sqlite;
using UnityEngine;
using UnityEngine.Stand_In;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    internal sealed class Program_Session : IDisposable
    {
        internal readonly string External_Storage_Path = Directory.CreateTempSubdirectory("circuits-tests-").FullName;

        internal Player Player_Reference;

        internal Program_Session(string Platform = "Android", string Api_Level = null, string Permission = null)
        {
            Environment.SetEnvironmentVariable("UNITY_PLATFORM", Platform);
            Environment.SetEnvironmentVariable("UNITY_APP_VERSION", null);
            Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
            Environment.SetEnvironmentVariable("ANDROID_API_LEVEL", Api_Level);
            Environment.SetEnvironmentVariable("ANDROID_STORAGE_PERMISSION", Permission);
            Environment.SetEnvironmentVariable("ANDROID_EXTERNAL_STORAGE", External_Storage_Path);
        }

        /// <summary>
        /// Starts the program (again), as the host does.
        /// </summary>
        internal string Start()
        {
            Player_Reference = new Player(() => new GameObject("Starter").AddComponent<Assets.GameObjects.Starter.Script>());
            return Execute("show");
        }

        internal string Execute(params string[] Command_Lines)
        {
            return string.Concat(Command_Lines.Select(Command_Line => Player_Reference.Execute(Command_Line)));
        }

        /// <summary>
        /// The one folder that the program made in the external storage.
        /// </summary>
        internal string User_Files_Folder_Path
        {
            get { return Directory.GetDirectories(External_Storage_Path).Single(); }
        }

        internal string Circuits_Files_Folder_Path
        {
            get { return Path.Combine(User_Files_Folder_Path, "Circuits Files Folder"); }
        }

        internal string System_Database_Path
        {
            get { return Path.Combine(User_Files_Folder_Path, "Database.db"); }
        }

        /// <summary>
        /// Makes a circuit through the main menu's New Circuit form, which opens it in the editor,
        /// and closes the help centre that comes over it.
        /// </summary>
        internal void Open_New_Circuit(string Name)
        {
            Execute("tap Grand Holder/Main Menu/New Circuit Button", "type Grand Holder/New Circuit Name Form/Body/Input Field " + Name,
                "tap Grand Holder/New Circuit Name Form/Body/OK Button", "tap Grand Holder/Help Center/Introduction/Close Button Holder/Close Button");
        }

        /// <summary>
        /// The canvas that holds every screen.
        /// </summary>
        internal static GameObject Grand_Holder
        {
            get { return Runtime.Root_Objects_List.Find(Root_Object => Root_Object.name == "Grand Holder"); }
        }

        /// <summary>
        /// The open circuit: the Grand Holder's child 1 in the editor and the viewer.
        /// </summary>
        internal static Transform Circuit
        {
            get { return Grand_Holder.transform.GetChild(1); }
        }

        /// <summary>
        /// Whether the ad SDK's banner view, which the program asks for on Android, is shown.
        /// </summary>
        internal static bool Banner_Is_Shown()
        {
            Manager Ads_Manager = Grand_Holder.GetComponent<Manager>();
            AndroidJavaObject Banner_View = (AndroidJavaObject)typeof(Master_Client).GetField("Slave_Client_Reference", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Ads_Manager.Banner_Master_Client_Ref);
            return (bool)Banner_View.Java_Object_Reference.Fields_Dictionary["shown"];
        }

        /// <summary>
        /// Runs one statement on a database; returns the first column of the first row, if any.
        /// </summary>
        internal static object Query(string Database_Path, string Statement, params object[] Values)
        {
            using (SqliteConnection Connection_Reference = new SqliteConnection("Data Source=" + Database_Path + ";Pooling=False"))
            {
                Connection_Reference.Open();
                SqliteCommand Command_Reference = Connection_Reference.CreateCommand();
                Command_Reference.CommandText = Statement;
                for (int Value_Index = 0; Value_Index < Values.Length; Value_Index++)
                {
                    Command_Reference.Parameters.AddWithValue("$" + Value_Index, Values[Value_Index]);
                }
                return Command_Reference.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Directory.Delete(External_Storage_Path, true);
        }
    }
}
