/*
 * Instantiates the marker prefab from Resources as a child of the given colour button and names it
 * Marker.
 */
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Wire_New_Color_Form_Body.Color_Buttons.Templates {
	class Marker_Creator {
		internal void Create (GameObject Color_Button_Reference) {
			//Marker Creation
			string Path="Forms/Forms with Internal Bars/Properties/Bodies/Wire New Color Form Body/Color Buttons/Marker/Prefab";
			GameObject Marker=Object.Instantiate (Resources.Load (Path), Color_Button_Reference.transform) as GameObject;

			//Marker Settings
			Marker.name="Marker";
		}
	}
}
