/*
 * Holds the fully qualified Java class name of the Google ad request type.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Templates {
	internal static class Java_Request_Class_Path_Container {
		internal const string Path_Reference = "com.google.android.gms.ads.AdRequest";
	}
}
