/*
 * Simulates a two-output element updated in LateUpdate each frame from leads 1 to 3 (children 1 to
 * 3), publishing output 1 to lead 4 and output 2 to lead 5. Its active test is the exact negation
 * of the hold test in the JK and SR NAND scripts, so it acts on the same inputs, but here each
 * output is the inverse of its own lead.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {
	class Basic_SR_Nor_Flip_Flop_Main_Script :
		MonoBehaviour,
		Flip_Flop_Main_Script_Interface
	{
		Input_Holder_Script Lead_1_Script_Reference;
		Input_Holder_Script Lead_2_Script_Reference;
		Input_Holder_Script Lead_3_Script_Reference;
		Input_Holder_Script Lead_4_Script_Reference;
		Input_Holder_Script Lead_5_Script_Reference;

		/* Implementations */
		public Input Own_Input_1_Reference { get; set; }
		public Input Own_Input_2_Reference { get; set; }
		/* Implementations */

		void Awake () {
			Own_Input_1_Reference = new Input (gameObject);
			Own_Input_2_Reference = new Input (gameObject);
			return;
		}
		void Start () {
			Lead_1_Script_Reference = this.transform.GetChild (1).GetComponent <Input_Holder_Script> ();
			Lead_2_Script_Reference = this.transform.GetChild (2).GetComponent <Input_Holder_Script> ();
			Lead_3_Script_Reference = this.transform.GetChild (3).GetComponent <Input_Holder_Script> ();
			Lead_4_Script_Reference = this.transform.GetChild (4).GetComponent <Input_Holder_Script> ();
			Lead_5_Script_Reference = this.transform.GetChild (5).GetComponent <Input_Holder_Script> ();
			return;
		}

		/// Code in this method should be edited with attention.
		/// It contains circuit's logic part (including a part of circuit's elcomponents relations).
		void LateUpdate () {
			Input Lead_1_Input = Lead_1_Script_Reference.Input_Reference,
				Lead_2_Input = Lead_2_Script_Reference.Input_Reference,
				Lead_3_Input = Lead_3_Script_Reference.Input_Reference;
			if (
				Lead_2_Input != null &&
				Lead_2_Input.Value_Holder &&
				(
					(
						Lead_1_Input != null &&
						Lead_1_Input.Value_Holder
					) ||
					(
						Lead_3_Input != null &&
						Lead_3_Input.Value_Holder
					)
				)
			) {
				// Example: lead 2 true, lead 1 true and lead 3 false give output 1 false and
				// output 2 true, so lead 5 gets output 2. Leads 1 and 3 both true leave both
				// outputs false and reassign no lead.
				Own_Input_1_Reference.Value_Holder = (
					Lead_1_Input == null ||
					!Lead_1_Input.Value_Holder
				);
				Own_Input_2_Reference.Value_Holder = (
					Lead_3_Input == null ||
					!Lead_3_Input.Value_Holder
				);
				if (Own_Input_1_Reference.Value_Holder) {
					Lead_4_Script_Reference.Input_Reference = Own_Input_1_Reference;
				}
				if (Own_Input_2_Reference.Value_Holder) {
					Lead_5_Script_Reference.Input_Reference = Own_Input_2_Reference;
				}
			} else if (
				Own_Input_1_Reference.Value_Holder ==
				Own_Input_2_Reference.Value_Holder
			) {
				// Reached only when the inputs are inactive; equal outputs, such as both false
				// after the case above, are reset to output 1 false and output 2 true.
				Own_Input_1_Reference.Value_Holder = false;
				Own_Input_2_Reference.Value_Holder = true;
				Lead_5_Script_Reference.Input_Reference = Own_Input_2_Reference;
			} else {
				// Otherwise the held state is published again, with the true output pointed at its
				// lead on every frame.
				if (Own_Input_1_Reference.Value_Holder) {
					Lead_4_Script_Reference.Input_Reference = Own_Input_1_Reference;
				}
				if (Own_Input_2_Reference.Value_Holder) {
					Lead_5_Script_Reference.Input_Reference = Own_Input_2_Reference;
				}
			}
			return;
		}
		/// Code in this method should be edited with attention.
		/// It contains circuit's logic part (including a part of circuit's elcomponents relations).
	}
}
