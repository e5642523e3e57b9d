/*
 * Holds, as strings, the names of the predefined ad size constants on the Java AdSize class, one
 * name for each standard banner format.
 */
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Sizes.Java_Sizes.Templates {
	internal static class Constant_Java_Sizes_Types_Container {
		internal const string Banner_Size_Type = "BANNER";
		internal const string Medium_Rectangle_Size_Type = "MEDIUM_RECTANGLE";
		internal const string Full_Banner_Size_Type = "FULL_BANNER"; 
		internal const string Leaderboard_Size_Type = "LEADERBOARD";
		internal const string Smart_Banner_Size_Type = "SMART_BANNER";
	}
}
