/*
 * Holds the fully qualified Java class name of the standard date type.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_User_BirthDate.Template {
	internal static class Java_Class_Path_Container {
		internal const string Path_Reference = "java.util.Date";
	}
}
