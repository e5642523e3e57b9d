/*
 * Simulates a two-output storage element whose state is recomputed in LateUpdate each frame from
 * the leads on children 1 and 2, and published to the leads on children 3 and 4. While lead 2
 * carries a true value, output 1 copies lead 1 and output 2 is its complement; otherwise the
 * outputs are held. Awake creates both output Input objects, then Start looks up the lead scripts
 * by child index, so the children must keep that order.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {
	class Basic_D_Flip_Flop_Main_Script :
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
			Input Lead_2_Input = Lead_2_Script_Reference.Input_Reference;
			if (
				Lead_2_Input == null ||
				!Lead_2_Input.Value_Holder
			) {
				// When the outputs are equal, the held state is replaced by output 1 false and
				// output 2 true, and only lead 4 is pointed at output 2.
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
				Input Lead_1_Input = Lead_1_Script_Reference.Input_Reference;
				// A missing lead 1 input counts as false. Example: lead 2 true and lead 1 true
				// give output 1 true and output 2 false, so lead 3 gets output 1 and lead 4 is
				// left as it was.
				Own_Input_1_Reference.Value_Holder =
					Lead_1_Input != null &&
					Lead_1_Input.Value_Holder;
				Own_Input_2_Reference.Value_Holder =
					!Own_Input_1_Reference.Value_Holder;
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
