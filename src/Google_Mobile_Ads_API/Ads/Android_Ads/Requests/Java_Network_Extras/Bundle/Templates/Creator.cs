/*
 * Copies a C# string dictionary into a new android.os.Bundle as string entries and then marks the
 * bundle as coming from Unity.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Network_Extras.Bundle.Templates
{
    internal static class Creator
    {
        internal static AndroidJavaObject Create(Dictionary<string, string> CSharp_Network_Extras_Dictionary_Ref)
        {
            AndroidJavaObject Java_Bundle = new AndroidJavaObject("android.os.Bundle");

            foreach (KeyValuePair<string, string> KEY_VALUE in CSharp_Network_Extras_Dictionary_Ref)
            {
                string Key = KEY_VALUE.Key;

                string Value = KEY_VALUE.Value;

                Java_Bundle.Call("putString", Key, Value);
            }

            // Written after the loop, so a caller's own "is_unity" key is overwritten:
            // {"is_unity":"0"} ends up as "1".
            Java_Bundle.Call("putString", "is_unity", "1");

            return Java_Bundle;
        }
    }
}
