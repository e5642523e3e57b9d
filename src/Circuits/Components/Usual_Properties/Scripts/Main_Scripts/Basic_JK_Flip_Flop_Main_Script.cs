/*
 * Simulates a two-output element updated in LateUpdate each frame from leads 1, 2 and 3 (children
 * 1 to 3), publishing output 1 to lead 4 and output 2 to lead 5. Nothing changes unless lead 2 is
 * true and at least one of leads 1 and 3 is true, and a missing input counts as false. When
 * active, lead 3 alone sets output 2, lead 1 alone clears it, and both together invert it.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {
	class Basic_JK_Flip_Flop_Main_Script :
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
				Lead_2_Input == null ||
				!Lead_2_Input.Value_Holder ||
				(
					(
						Lead_1_Input == null ||
						!Lead_1_Input.Value_Holder
					) &&
					(
						Lead_3_Input == null ||
						!Lead_3_Input.Value_Holder
					)
				)
			) {
				// In the hold branch, equal outputs are reset to output 1 false and output 2 true.
				if (
					Own_Input_1_Reference.Value_Holder ==
					Own_Input_2_Reference.Value_Holder
				) {
					Own_Input_1_Reference.Value_Holder = false;
					Own_Input_2_Reference.Value_Holder = true;
					Lead_5_Script_Reference.Input_Reference = Own_Input_2_Reference;
				} else {
					if (Own_Input_1_Reference.Value_Holder) {
						Lead_4_Script_Reference.Input_Reference = Own_Input_1_Reference;
					}
					if (Own_Input_2_Reference.Value_Holder) {
						Lead_5_Script_Reference.Input_Reference = Own_Input_2_Reference;
					}
				}
			} else {
				// The right side reads the previous value of output 2 before overwriting it.
				// Example: with output 2 true and leads 1 and 3 true, the result is false, so
				// output 1 becomes true and lead 4 gets output 1; the inversion repeats on every
				// frame that both leads stay true.
				Own_Input_2_Reference.Value_Holder =
					Lead_3_Input != null &&
					Lead_3_Input.Value_Holder &&
					(
						Lead_1_Input == null ||
						!Lead_1_Input.Value_Holder ||
						!Own_Input_2_Reference.Value_Holder
					);
				Own_Input_1_Reference.Value_Holder = !Own_Input_2_Reference.Value_Holder;
				// Only a true output is assigned to its lead; because the lead holds the object
				// itself, a lead already pointing at an output sees that value turn false without
				// being reassigned.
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
