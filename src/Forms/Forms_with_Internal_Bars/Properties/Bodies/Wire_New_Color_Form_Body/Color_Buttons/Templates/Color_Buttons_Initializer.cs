/*
 * Gives each colour button in the wire colour form a click script. The first button whose colour
 * equals the wire's current colour gets a marker and a Destroyer; every other button gets a
 * Color_Resetter_Caller tied to the selected wire. The two loops share one index: the second loop
 * resumes where the first stopped.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Wire_New_Color_Form_Body.Color_Buttons.Scripts;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Wire_New_Color_Form_Body.Color_Buttons.Templates {
	class Color_Buttons_Initializer {
		internal void Initialize (GameObject Wire_New_Color_Form_Reference, GameObject Selected_Wire_Reference) {
			//Set Holders
			Transform Selected_Wire_Image_Holder=Selected_Wire_Reference.transform.GetChild (0);
			// The wire's current colour is read from the Image on its first child.
			Image Selected_Wire_Image=Selected_Wire_Image_Holder.GetComponent <Image> ();

			Transform Internal_Bar_Body_Holder=Wire_New_Color_Form_Reference.transform.GetChild (1);

			//Add Script to Color Buttons
			byte Main_Index=0;
			for (; Main_Index < Internal_Bar_Body_Holder.childCount; Main_Index++) {
				GameObject Color_Button=Internal_Bar_Body_Holder.GetChild (Main_Index).gameObject;
				Image Color_Button_Image=Color_Button.GetComponent <Image> ();

				//Add Marker to Selected Wire Color
				if (Selected_Wire_Image.color==Color_Button_Image.color) {
					//Create Marker
					Marker_Creator Marker_Creator=new Marker_Creator ();
					Marker_Creator.Create (Color_Button);
					
					//Add Destroyer and Skip Reset Script on Button with Marker
					Color_Button.AddComponent <Destroyer> ();
					// Needed because break skips the for-loop's own increment. Without it, the
					// matched button would also get a resetter in the second loop. Example: with 5
					// buttons and a match at 2, buttons 0 and 1 get resetters in the first loop, 2
					// gets the marker and Destroyer, and the second loop covers 3 and 4. With no
					// match, the first loop covers all buttons and the second loop does not run.
					Main_Index++;
					break;
				}
				//Add Color Resetter Caller
				Color_Resetter_Caller Resetter_Caller=Color_Button.AddComponent <Color_Resetter_Caller> ();
				Resetter_Caller.Set_Selected_Wire_Reference (Selected_Wire_Reference);
			}
			for (; Main_Index < Internal_Bar_Body_Holder.childCount; Main_Index++) {
				GameObject Color_Button=Internal_Bar_Body_Holder.GetChild (Main_Index).gameObject;
				
				Color_Resetter_Caller Resetter_Caller=Color_Button.AddComponent <Color_Resetter_Caller> ();
				Resetter_Caller.Set_Selected_Wire_Reference (Selected_Wire_Reference);
			}
		}
	}
}
