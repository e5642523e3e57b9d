using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.SDK_Logic_Container_Class.Client.Template
{
    /// <summary>
    /// Starts the Java ad SDK once, before any ad is created.
    /// </summary>
    internal class Client
    {
        /// <summary>
        /// Passes the current Unity activity and the app ID to the SDK's static initialize.
        /// </summary>
        internal void Initialize_SDK(string App_ID)
        {
            AndroidJavaClass Player_Java_Class = new AndroidJavaClass(Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Player_Class.Template.Path_Container.Path_Reference);

            AndroidJavaObject Current_Activity = Player_Java_Class.GetStatic<AndroidJavaObject>("currentActivity");

            AndroidJavaClass SDK_Logic_Container_Java_Class = new AndroidJavaClass(Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.SDK_Logic_Container_Class.Template.Path_Container.Path_Reference);

            SDK_Logic_Container_Java_Class.CallStatic("initialize", Current_Activity, App_ID);
        }
    }
}
