/*
 * Holds the fully qualified Java class name of the Unity Android player.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Player_Class.Template {
	internal static class Path_Container {
		internal const string Path_Reference = "com.unity3d.player.UnityPlayer";
	}
}
