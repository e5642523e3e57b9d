/*
 * Holds the fully qualified Java class name of the Android Bundle type.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Network_Extras.Bundle.Templates {
	internal static class Java_Class_Path_Container {
		internal const string Path_Reference = "android.os.Bundle";
	}
}
