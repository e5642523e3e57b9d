/*
 * Fetches one of AdSize's predefined static size objects by field name.
 */
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Sizes.Java_Sizes.Templates
{
    static class Constant_Java_Size_Getter
    {
        internal static AndroidJavaObject Get(string Type_Reference)
        {
            AndroidJavaClass Java_Class = new AndroidJavaClass("com.google.android.gms.ads.AdSize");

            // Type_Reference must exactly match a static field of AdSize, such as BANNER; any
            // other name makes the JNI lookup fail.
            AndroidJavaObject Java_Banner_Constant_Size = Java_Class.GetStatic<AndroidJavaObject>(Type_Reference);

            return Java_Banner_Constant_Size;
        }
    }
}
