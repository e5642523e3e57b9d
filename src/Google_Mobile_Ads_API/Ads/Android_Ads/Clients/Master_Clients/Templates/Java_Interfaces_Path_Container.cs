/*
 * Holds the fully qualified Java names of the Google Mobile Ads Unity listener interfaces, one for
 * rewarded video ads and one for other ads.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates {
	internal static class Java_Interfaces_Path_Container {
		internal const string Rwrd_Bsd_Vdeo_Ad_Mstr_Clnt_Intrfce_Pth_Ref = "com.google.unity.ads.UnityRewardBasedVideoAdListener";
		internal const string Not_Rwrd_Bsd_Vdeo_Ad_Mstr_Clnt_Intrfce_Pth_Ref = "com.google.unity.ads.UnityAdListener";
	}
}
