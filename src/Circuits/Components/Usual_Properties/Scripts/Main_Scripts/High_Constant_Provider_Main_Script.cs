/*
 * Feeds a constant high signal into the lead at child index 1. Awake creates an Input set to true,
 * and Start hands it to that lead and then removes this component, leaving the lead holding the
 * Input object.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {

	class High_Constant_Provider_Main_Script : MonoBehaviour {
                                                                            #region Fields

        Input Own_Input_Reference;

                                                                            #endregion


                                                                            #region Methods

        private void Awake() {
			
			Own_Input_Reference = new Input(this.gameObject);
			Own_Input_Reference.Value_Holder = true;
            
        }

        private void Start() {

			Transform Lead_Transform = this.transform.GetChild(1);
			Input_Holder_Script Lead_Script_Reference = Lead_Transform.GetComponent<Input_Holder_Script>();
			Lead_Script_Reference.Input_Reference = Own_Input_Reference;

			// Destroy removes only this component, not the game object, and Unity applies it after
			// the current update. The value never changes, so no per-frame work is needed
			// afterwards.
			Destroy(this); // один из стартовых скриптов, может удаляться
            
        }

                                                                            #endregion

    }


} // namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
