using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {
	/// <summary>
	/// Buffer. Child 1 is the input lead and child 2 is the output lead. An unconnected input reads
	/// as 0.
	/// </summary>
	class Buffer_Gate_Main_Script :
		MonoBehaviour,
		Cmpnent_w_Sngle_Own_Inpt_Main_Scrpt_Intrfce
	{
		Input_Holder_Script Lead_1_Script_Reference;
		Input_Holder_Script Lead_2_Script_Reference;

		/* Implementations */
		public Input Own_Input_Reference { get; set; }
		/* Implementations */

		void Awake () {
			Own_Input_Reference = new Input (gameObject);
			return;
		}
		void Start () {
			Lead_1_Script_Reference = this.transform.GetChild (1).GetComponent <Input_Holder_Script> ();
			Lead_2_Script_Reference = this.transform.GetChild (2).GetComponent <Input_Holder_Script> ();
			return;
		}

		/// Code in this method should be edited with attention.
		/// It contains circuit's logic part (including a part of circuit's elcomponents relations).
		void LateUpdate () {
			Input Input_1 = Lead_1_Script_Reference.Input_Reference;
			Own_Input_Reference.Value_Holder =
				Input_1 != null &&
				Input_1.Value_Holder;
			// As in the AND gate, only true is pushed to the output lead. A false reaches it
			// through the shared object that the lead already refers to.
			if (Own_Input_Reference.Value_Holder) {
				Lead_2_Script_Reference.Input_Reference = Own_Input_Reference;
			}
			return;
		}
		/// Code in this method should be edited with attention.
		/// It contains circuit's logic part (including a part of circuit's elcomponents relations).
	}
}
