/*
 * Inverts lead 1 into its own Input and publishes it on lead 2. Awake creates the Input, Start
 * caches the leads at child indexes 1 and 2, and LateUpdate recomputes the value every frame.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {

	class Not_Gate_Main_Script : MonoBehaviour, Cmpnent_w_Sngle_Own_Inpt_Main_Scrpt_Intrfce {
                                                                            #region Fields

        Input_Holder_Script Lead_1_Script_Reference;
        Input_Holder_Script Lead_2_Script_Reference;

                                                                            #endregion


                                                                            #region Properties

        public                             Input Own_Input_Reference  { get; set; }

                                                                            #endregion


                                                                            #region Methods

        private void Awake() {
			
			// Created in Awake so the object exists before any component's Start reads it or hands
			// it on.
			Own_Input_Reference = new Input(this.gameObject);
            
        }

        private void Start() {

			Transform Lead_Transform = this.transform.GetChild(1);
			Lead_1_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(2);
			Lead_2_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();
            
        }

        private void LateUpdate() {
			
			Input Lead_1_Input_Reference = Lead_1_Script_Reference.Input_Reference;

			// A null reference on lead 1 counts as low, so an unconnected NOT gate outputs true.
			Own_Input_Reference.Value_Holder = (Lead_1_Input_Reference == null) || (! Lead_1_Input_Reference.Value_Holder);

			// Written only while true. When the value turns false, a lead still holding this Input
			// object reads false from it without a write.
			if (Own_Input_Reference.Value_Holder) Lead_2_Script_Reference.Input_Reference = Own_Input_Reference;
            
        }

                                                                            #endregion

    }


} // namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
