/*
 * Holds a single constant dotted version string as text.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Templates {
	internal static class Version_Container {
		internal const string Version_Reference = "3.12.0";
	}
}
