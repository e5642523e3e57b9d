using UnityEngine;

namespace Assets.GameObjects.Android_Permissions_Manager.Templates
{
    /// <summary>
    /// Asks Android, through the current Unity activity, about run-time permissions.
    /// </summary>
    internal static class Android_Permissions_Manager
    {
        /// <summary>
        /// checkSelfPermission answers 0 for a granted permission and -1 for one not granted.
        /// </summary>
        internal static bool Is_Permission_Granted(string Permission_Name_Reference)
        {
            AndroidJavaClass Player_Class = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject Current_Activity = Player_Class.GetStatic<AndroidJavaObject>("currentActivity");

            return Current_Activity.Call<int>("checkSelfPermission", Permission_Name_Reference) == 0;
        }

        /// <summary>
        /// Shows the system's permission dialog. The answer comes later, through the call back, once
        /// for each permission.
        /// </summary>
        internal static void Request_Permissions(string[] Permissions_Names_Reference, Permission_Call_Back Permission_Call_Back_Reference)
        {
            AndroidJavaClass Player_Class = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject Current_Activity = Player_Class.GetStatic<AndroidJavaObject>("currentActivity");

            AndroidJavaClass Permissions_Class = new AndroidJavaClass("com.unity3d.player.UnityPermissions");
            Permissions_Class.CallStatic("requestUserPermissions", Current_Activity, Permissions_Names_Reference, Permission_Call_Back_Reference);
        }
    }
}
