/*
 * Copies a C# string dictionary into a new java.util.HashMap for passing over JNI.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Mediation_Extras.Hash_Map.Templates
{
    internal static class Creator
    {
        internal static AndroidJavaObject Create(Dictionary<string, string> CSharp_Mediation_Extras_Dictionary_Ref)
        {
            AndroidJavaObject Java_Hash_Map = new AndroidJavaObject("java.util.HashMap");

            // An empty dictionary yields an empty map; C# keys are unique, so no put replaces an
            // earlier entry.
            foreach (KeyValuePair<string, string> KEY_VALUE in CSharp_Mediation_Extras_Dictionary_Ref)
            {
                string Key = KEY_VALUE.Key;

                string Value = KEY_VALUE.Value;

                // HashMap.put returns the previous value for the key, read here as a string and
                // discarded.
                Java_Hash_Map.Call<string>("put", Key, Value);
            }

            return Java_Hash_Map;
        }
    }
}
