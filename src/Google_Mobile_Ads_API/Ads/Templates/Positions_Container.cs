/*
 * Maps ad screen positions to integer codes from zero to six, covering the top and bottom edges,
 * the four corners and the center.
 */
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Templates {
	internal static class Positions_Container {
		internal const int Top = 0;
		internal const int Bottom = 1;
		internal const int TopLeft = 2;
		internal const int TopRight = 3;
		internal const int BottomLeft = 4;
		internal const int BottomRight = 5;
		internal const int Center = 6;
	}
}
