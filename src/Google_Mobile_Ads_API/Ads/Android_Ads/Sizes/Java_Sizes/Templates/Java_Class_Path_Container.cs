/*
 * Holds the fully qualified Java class name of the ad size type.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Sizes.Java_Sizes.Templates {
	internal static class Java_Class_Path_Container {
		internal const string Path_Reference = "com.google.android.gms.ads.AdSize";
	}
}
