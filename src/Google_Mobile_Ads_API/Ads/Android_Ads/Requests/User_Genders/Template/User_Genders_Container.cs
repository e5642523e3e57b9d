/*
 * Maps user gender categories to integer codes, with zero meaning unknown.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.User_Genders.Template {
	internal static class User_Genders_Container {
		internal const int Unknown = 0;
		internal const int Male = 1;
		internal const int Female = 2;
	}
}
