/*
 * Simulates a flip-flop whose outputs, Own_Input_1 and Own_Input_2, are published on leads 6 and
 * 7. Start caches the leads at child indexes 1 to 7, and each LateUpdate reads leads 1 to 5, where
 * a null reference counts as low. While leads 4 and 5 are both high, lead 2 gates leads 1 and 3
 * into the next state. Otherwise, lead 4 low forces Own_Input_1 high and lead 5 low forces
 * Own_Input_2 high. Outputs are written to their leads only when true, and a lead still holding
 * the same Input object reads it go false.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {

	class JK_Flip_Flop_w_PRE_and_CLR_Main_Script : MonoBehaviour, Flip_Flop_Main_Script_Interface {
                                                                            #region Fields

        Input_Holder_Script Lead_1_Script_Reference;
        Input_Holder_Script Lead_2_Script_Reference;
        Input_Holder_Script Lead_3_Script_Reference;
        Input_Holder_Script Lead_4_Script_Reference;
        Input_Holder_Script Lead_5_Script_Reference;
        Input_Holder_Script Lead_6_Script_Reference;
        Input_Holder_Script Lead_7_Script_Reference;

                                                                            #endregion


                                                                            #region Properties

        public                               Input Own_Input_1_Reference { get; set; }
        public							     Input Own_Input_2_Reference { get; set; }

                                                                            #endregion


                                                                            #region Methods

        private void Awake() {
			
			// Created in Awake so both objects exist before any Start runs. They are reused and
			// rewritten in place every frame.
			Own_Input_1_Reference = new Input(this.gameObject);
			Own_Input_2_Reference = new Input(this.gameObject);
            
        }

        private void Start() {

			Transform Lead_Transform = this.transform.GetChild(1);
			Lead_1_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(2);
			Lead_2_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(3);
			Lead_3_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(4);
			Lead_4_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(5);
			Lead_5_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(6);
			Lead_6_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(7);
			Lead_7_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();
            
        }

        private void LateUpdate() {

			// Read once into locals so that every branch below tests the same lead values for this
			// frame.
			Input Lead_1_Input_Reference = Lead_1_Script_Reference.Input_Reference;
			Input Lead_2_Input_Reference = Lead_2_Script_Reference.Input_Reference;
			Input Lead_3_Input_Reference = Lead_3_Script_Reference.Input_Reference;
			Input Lead_4_Input_Reference = Lead_4_Script_Reference.Input_Reference;
			Input Lead_5_Input_Reference = Lead_5_Script_Reference.Input_Reference;

			if (((Lead_4_Input_Reference != null) && Lead_4_Input_Reference.Value_Holder) && ((Lead_5_Input_Reference != null) && Lead_5_Input_Reference.Value_Holder)) {
				// Lead 2 is low, or leads 1 and 3 are both low, so the pair (true, false) is held.
				// Any other pair, such as (true, true) left by the forcing branch, is reset to
				// (false, true).
				if (((Lead_2_Input_Reference == null) || (! Lead_2_Input_Reference.Value_Holder)) || (((Lead_1_Input_Reference == null) || (! Lead_1_Input_Reference.Value_Holder)) && ((Lead_3_Input_Reference == null) || (! Lead_3_Input_Reference.Value_Holder)))) {
					if (Own_Input_1_Reference.Value_Holder && (! Own_Input_2_Reference.Value_Holder)) {
						Lead_6_Script_Reference.Input_Reference = Own_Input_1_Reference;
					} else {
						Own_Input_1_Reference.Value_Holder = false;
						Own_Input_2_Reference.Value_Holder = true;
						Lead_7_Script_Reference.Input_Reference = Own_Input_2_Reference;
					}
				} else {
					// Lead 2 is high and lead 1 or lead 3 is high, and Own_Input_2 is computed
					// from the previous pair. Lead 1 high with lead 3 low gives (true, false), and
					// lead 1 low with lead 3 high gives (false, true). With both high, the pair
					// flips from (true, false) to (false, true) and back, once per frame for as
					// long as lead 2 stays high.
					Own_Input_2_Reference.Value_Holder = ((Lead_3_Input_Reference != null) && Lead_3_Input_Reference.Value_Holder) && (((Lead_1_Input_Reference == null) || (! Lead_1_Input_Reference.Value_Holder)) || ((! Own_Input_2_Reference.Value_Holder) || Own_Input_1_Reference.Value_Holder));
					Own_Input_1_Reference.Value_Holder = ! Own_Input_2_Reference.Value_Holder;
					if (Own_Input_1_Reference.Value_Holder) Lead_6_Script_Reference.Input_Reference = Own_Input_1_Reference;
					if (Own_Input_2_Reference.Value_Holder) Lead_7_Script_Reference.Input_Reference = Own_Input_2_Reference;
				}
			} else {
				// Lead 4 or lead 5 is low. Each output is true when its forcing lead is low.
				// Otherwise Own_Input_1 is lead 2 AND lead 1, and Own_Input_2 is lead 2 AND lead
				// 3. With both forcing leads low the result is (true, true).
				Own_Input_1_Reference.Value_Holder = ((Lead_4_Input_Reference == null) || (! Lead_4_Input_Reference.Value_Holder)) || (((Lead_1_Input_Reference != null) && Lead_1_Input_Reference.Value_Holder) && ((Lead_2_Input_Reference != null) && Lead_2_Input_Reference.Value_Holder));
				Own_Input_2_Reference.Value_Holder = ((Lead_5_Input_Reference == null) || (! Lead_5_Input_Reference.Value_Holder)) || (((Lead_3_Input_Reference != null) && Lead_3_Input_Reference.Value_Holder) && ((Lead_2_Input_Reference != null) && Lead_2_Input_Reference.Value_Holder));
				if (Own_Input_1_Reference.Value_Holder) Lead_6_Script_Reference.Input_Reference = Own_Input_1_Reference;
				if (Own_Input_2_Reference.Value_Holder) Lead_7_Script_Reference.Input_Reference = Own_Input_2_Reference;
			}
            
        }

                                                                            #endregion

    }


} // namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
