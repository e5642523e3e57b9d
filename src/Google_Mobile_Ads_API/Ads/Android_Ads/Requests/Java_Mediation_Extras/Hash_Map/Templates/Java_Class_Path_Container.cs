/*
 * Holds the fully qualified Java class name of the standard hash map type.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Mediation_Extras.Hash_Map.Templates {
	internal static class Java_Class_Path_Container {
		internal const string Path_Reference = "java.util.HashMap";
	}
}
