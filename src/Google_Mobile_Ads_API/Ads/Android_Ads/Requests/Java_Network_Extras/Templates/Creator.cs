/*
 * Wraps a string dictionary as AdMob network extras by first building a Bundle from it and then
 * passing that Bundle to the AdMobExtras constructor.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Network_Extras.Templates
{
    internal static class Creator
    {
        internal static AndroidJavaObject Create(Dictionary<string, string> CSharp_Network_Extras_Dictionary_Ref)
        {
            AndroidJavaObject Java_Bundle = Bundle.Templates.Creator.Create(CSharp_Network_Extras_Dictionary_Ref);

            // The Bundle already carries the "is_unity" entry added by the Bundle creator.
            AndroidJavaObject Java_Network_Extras = new AndroidJavaObject("com.google.android.gms.ads.mediation.admob.AdMobExtras", Java_Bundle);

            return Java_Network_Extras;
        }
    }
}
