/*
 * Builds the fully qualified Java class name for an ad type by prefixing it with the plugin
 * package, e.g. "Banner" becomes "com.google.unity.ads.Banner".
 */
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Slave_Clients.Templates
{
    internal static class Java_Class_Path_Creator
    {
        internal static string Create_Path(string Advertisement_Type_Reference) => ("com.google.unity.ads." + Advertisement_Type_Reference);
    }
}
