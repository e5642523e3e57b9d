/*
 * Produces a square-wave signal. Each LateUpdate advances a frame counter, and when the counter
 * reaches Oscillations_Delays_Count it resets and the shared Input value flips. Awake creates the
 * Input so it exists before any Start runs, and Start caches the lead at child index 1. LateUpdate
 * hands the Input to that lead while the value is high.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {

	class Clock_Main_Script : MonoBehaviour, Cmpnent_w_Sngle_Own_Inpt_Main_Scrpt_Intrfce {
                                                                            #region Fields

		Input_Holder_Script Lead_Script_Reference;

                                                                            #endregion


                                                                            #region Properties

        public                            Input Own_Input_Reference       { get; set; }
        /// <summary>
        /// Number of extra LateUpdate calls between flips. With 2 the counter goes 0, 1, 2 and the
        /// value flips on the third call, so the output stays high for 3 frames and low for 3. With
        /// 0 it flips every frame.
        /// </summary>
        public                              int Oscillations_Delays_Count { get; set; }
        public                              int Next_Oscillation_Delays_Count { private get; set; }

                                                                            #endregion


                                                                            #region Methods

        private void Awake() {
			
			Own_Input_Reference = new Input(this.gameObject);
			Next_Oscillation_Delays_Count = 0;
            
        }

        private void Start() {

			Transform Lead_Transform = this.transform.GetChild(1);
			Lead_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();
            
        }

        private void LateUpdate() {
			
			if (Next_Oscillation_Delays_Count != Oscillations_Delays_Count) {
				Next_Oscillation_Delays_Count++;
			} else {
				Next_Oscillation_Delays_Count = 0;
				Own_Input_Reference.Value_Holder = ! Own_Input_Reference.Value_Holder;
			}
			
			// не обooнуляем значение кварца, если значение 0, так как сигналы подаются через "кольцо"
			if (Own_Input_Reference.Value_Holder) {
				// Only a high value is written here. A lead that still holds this same Input
				// object reads the later flip to false from that object, without a new write.
				Lead_Script_Reference.Input_Reference = Own_Input_Reference;
			}
            
        }

                                                                            #endregion

    }


} // namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
