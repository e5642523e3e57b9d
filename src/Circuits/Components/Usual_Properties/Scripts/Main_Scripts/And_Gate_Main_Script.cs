using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {
	/// <summary>
	/// Two-input AND. Children 1 and 2 are the input leads and child 3 is the output lead; child 0
	/// is not used here.
	/// </summary>
	class And_Gate_Main_Script :
		MonoBehaviour,
		Cmpnent_w_Sngle_Own_Inpt_Main_Scrpt_Intrfce
	{
		Input_Holder_Script Lead_1_Script_Reference;
		Input_Holder_Script Lead_2_Script_Reference;
		Input_Holder_Script Lead_3_Script_Reference;

		/* Implementations */
		public Input Own_Input_Reference { get; set; }
		/* Implementations */

		void Awake () {
			// Created in Awake, so leads that read this object in their own Start already find a
			// non-null reference.
			Own_Input_Reference = new Input (gameObject);
			return;
		}
		void Start () {
			Lead_1_Script_Reference = this.transform.GetChild (1).GetComponent <Input_Holder_Script> ();
			Lead_2_Script_Reference = this.transform.GetChild (2).GetComponent <Input_Holder_Script> ();
			Lead_3_Script_Reference = this.transform.GetChild (3).GetComponent <Input_Holder_Script> ();
			return;
		}

		/// Code in this method should be edited with attention.
		/// It contains circuit's logic part (including a part of circuit's elcomponents relations).
		void LateUpdate () {
			// Leads hold a reference to the driving Input object, not a copy of its value. A
			// change to Value_Holder is therefore seen by every lead pointing at it.
			Input Input_1 = Lead_1_Script_Reference.Input_Reference,
				Input_2 = Lead_2_Script_Reference.Input_Reference;
			// While either input is unconnected, the previous output value is kept unchanged.
			if (
				Input_1 == null ||
				Input_2 == null
			) {
				return;
			}
			Own_Input_Reference.Value_Holder =
				Input_1.Value_Holder
				&& Input_2.Value_Holder;
			// The output lead is assigned only on true. A later false still reaches it, because
			// the lead already refers to this same object, whose value has just been cleared.
			if (Own_Input_Reference.Value_Holder) {
				Lead_3_Script_Reference.Input_Reference = Own_Input_Reference;
			}
			return;
		}
		/// Code in this method should be edited with attention.
		/// It contains circuit's logic part (including a part of circuit's elcomponents relations).
	}
}
