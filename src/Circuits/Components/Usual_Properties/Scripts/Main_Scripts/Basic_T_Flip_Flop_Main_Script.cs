/*
 * Simulates a two-output element updated in LateUpdate each frame from leads 1 and 2 (children 1
 * and 2), publishing output 1 to lead 3 and output 2 to lead 4. When both leads carry true values,
 * output 2 is inverted and output 1 is set to its complement; otherwise the outputs are held, with
 * a missing input counting as false. Awake creates the output objects before Start resolves the
 * leads by child index.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {
	class Basic_T_Flip_Flop_Main_Script :
		MonoBehaviour,
		Flip_Flop_Main_Script_Interface
	{
		Input_Holder_Script Lead_1_Script_Reference;
		Input_Holder_Script Lead_2_Script_Reference;
		Input_Holder_Script Lead_3_Script_Reference;
		Input_Holder_Script Lead_4_Script_Reference;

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
			return;
		}

		/// Code in this method should be edited with attention.
		/// It contains circuit's logic part (including a part of circuit's elcomponents relations).
		void LateUpdate () {
			Input Lead_1_Input = Lead_1_Script_Reference.Input_Reference,
				Lead_2_Input = Lead_2_Script_Reference.Input_Reference;
			if (
				Lead_1_Input == null ||
				!Lead_1_Input.Value_Holder ||
				Lead_2_Input == null ||
				!Lead_2_Input.Value_Holder
			) {
				// Equal outputs are replaced by output 1 false and output 2 true, with only lead 4
				// pointed at output 2.
				if (
					Own_Input_1_Reference.Value_Holder ==
					Own_Input_2_Reference.Value_Holder
				) {
					Own_Input_1_Reference.Value_Holder = false;
					Own_Input_2_Reference.Value_Holder = true;
					Lead_4_Script_Reference.Input_Reference = Own_Input_2_Reference;
				} else {
					if (Own_Input_1_Reference.Value_Holder) {
						Lead_3_Script_Reference.Input_Reference = Own_Input_1_Reference;
					}
					if (Own_Input_2_Reference.Value_Holder) {
						Lead_4_Script_Reference.Input_Reference = Own_Input_2_Reference;
					}
				}
			} else {
				// The inversion runs on every LateUpdate while both leads stay true, so the
				// outputs alternate once per frame for as long as that lasts. Example: output 2
				// false becomes true, output 1 becomes false, and lead 4 gets output 2.
				Own_Input_2_Reference.Value_Holder =
					!Own_Input_2_Reference.Value_Holder;
				Own_Input_1_Reference.Value_Holder =
					!Own_Input_2_Reference.Value_Holder;
				// A lead is only assigned a true output; a lead already holding the other output
				// object keeps it and reads the new false value through the reference.
				if (Own_Input_1_Reference.Value_Holder) {
					Lead_3_Script_Reference.Input_Reference = Own_Input_1_Reference;
				}
				if (Own_Input_2_Reference.Value_Holder) {
					Lead_4_Script_Reference.Input_Reference = Own_Input_2_Reference;
				}
			}
			return;
		}
		/// Code in this method should be edited with attention.
		/// It contains circuit's logic part (including a part of circuit's elcomponents relations).
	}
}
