using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Test_Devices_Identifiers.Template
{
    internal static class Getter
    {
        /// <summary>
        /// Reads the DEVICE_ID_EMULATOR constant from the Java AdRequest class, for use as a test
        /// device identifier.
        /// </summary>
        internal static string Get_in_Java_Request_Class()
        {
            AndroidJavaClass Java_Request_Class = new AndroidJavaClass("com.google.android.gms.ads.AdRequest");

            string Java_Test_Device_Identifier_Emulator = Java_Request_Class.GetStatic<string>("DEVICE_ID_EMULATOR");

            return Java_Test_Device_Identifier_Emulator;
        }
    }
}
