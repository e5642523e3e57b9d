using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {
	/// <summary>
	/// Shows the input state by switching between sprite 1 when on and sprite 0 when off. An
	/// Image_Modifier must be attached before Start runs.
	/// </summary>
	class Bulb_Main_Script :
		MonoBehaviour
	{
		Image_Modifier Image_Modifier_Reference;
		Input_Holder_Script Lead_Script_Reference;

		void Start () {
			// Fetched in Start and not in Awake, because the Image_Modifier is added at runtime by
			// the creators.
			Image_Modifier_Reference = this.GetComponent <Image_Modifier> ();
			Lead_Script_Reference = this.transform.GetChild (1).GetComponent <Input_Holder_Script> ();
			return;
		}

		/// Code in this method should be edited with attention.
		/// It contains circuit's logic part (including a part of circuit's elcomponents relations).
		void LateUpdate () {
			// An unconnected lead shows as off.
			if (
				Lead_Script_Reference.Input_Reference != null &&
				Lead_Script_Reference.Input_Reference.Value_Holder
			) {
				Image_Modifier_Reference.Set_Image_Sprite (1);
			} else {
				Image_Modifier_Reference.Set_Image_Sprite (0);
			}
			return;
		}
		/// Code in this method should be edited with attention.
		/// It contains circuit's logic part (including a part of circuit's elcomponents relations).
	}
}
