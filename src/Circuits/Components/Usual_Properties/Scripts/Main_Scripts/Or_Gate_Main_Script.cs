/*
 * Computes the OR of leads 1 and 2 into its own Input and publishes it on lead 3. Awake creates
 * the Input, Start caches the leads at child indexes 1 to 3, and LateUpdate recomputes the value
 * every frame.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {

	class Or_Gate_Main_Script : MonoBehaviour, Cmpnent_w_Sngle_Own_Inpt_Main_Scrpt_Intrfce {
                                                                            #region Fields

        Input_Holder_Script Lead_1_Script_Reference;
        Input_Holder_Script Lead_2_Script_Reference;
        Input_Holder_Script Lead_3_Script_Reference;

                                                                            #endregion


                                                                            #region Properties

        public                             Input Own_Input_Reference  { get; set; }

                                                                            #endregion


                                                                            #region Methods

        private void Awake() {
			
			Own_Input_Reference = new Input(this.gameObject);
            
        }

        /// <summary>
        /// Child index 0 is not read here. Leads 1 and 2 are the inputs and lead 3 is the output,
        /// so the hierarchy order must match.
        /// </summary>
        private void Start() {

			Transform Lead_Transform = this.transform.GetChild(1);
			Lead_1_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(2);
			Lead_2_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(3);
			Lead_3_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();
            
        }

        private void LateUpdate() {
			
			Input Lead_1_Input_Reference = Lead_1_Script_Reference.Input_Reference;
			Input Lead_2_Input_Reference = Lead_2_Script_Reference.Input_Reference;

			// Only a non-null, high lead counts, so with both leads null or low the output is
			// false. For example, lead 1 null and lead 2 high give true.
			Own_Input_Reference.Value_Holder = ((Lead_1_Input_Reference != null) && Lead_1_Input_Reference.Value_Holder) || ((Lead_2_Input_Reference != null) && Lead_2_Input_Reference.Value_Holder);

			// Lead 3 is written only while the output is true. A lead still holding this Input
			// object reads a later false from the same object.
			if (Own_Input_Reference.Value_Holder) Lead_3_Script_Reference.Input_Reference = Own_Input_Reference;
            
        }

                                                                            #endregion

    }


} // namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
