using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Sizes.CSharp_Sizes.Templates
{
    static class CSharp_Size_Converter
    {
        /// <summary>
        /// Creates a Java AdSize from a CSharp_Size by passing its width and height to the
        /// AdSize(int, int) constructor.
        /// </summary>
        internal static AndroidJavaObject Convert_to_Java_Size(CSharp_Size CSharp_Size_Reference)
        {
            // The Width and Height values go to Java unchanged.
            AndroidJavaObject Java_Banner_Size = new AndroidJavaObject("com.google.android.gms.ads.AdSize", CSharp_Size_Reference.Width, CSharp_Size_Reference.Height);

            return Java_Banner_Size;
        }
    }
}
