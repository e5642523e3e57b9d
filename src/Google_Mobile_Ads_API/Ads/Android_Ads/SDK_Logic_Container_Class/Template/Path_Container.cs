/*
 * Holds the fully qualified Java class name of the Mobile Ads entry class.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.SDK_Logic_Container_Class.Template {
	internal static class Path_Container {
		internal const string Path_Reference = "com.google.android.gms.ads.MobileAds";
	}
}
