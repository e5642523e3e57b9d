/*
 * Holds the Java name of AdRequest's nested Builder class, which uses the dollar-sign separator
 * for nested classes.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Request_Builder.Templates {
	internal static class Java_Class_Path_Container {
		internal const string Path_Reference = "com.google.android.gms.ads.AdRequest$Builder";
	}
}
