/*
 * Simulates a flip-flop whose two own outputs, Own_Input_1 and Own_Input_2, are published on leads
 * 5 and 6. Start caches the leads at child indexes 1 to 6, and each LateUpdate reads leads 1 to 4,
 * where a null reference counts as low. Leads 3 and 4 choose one of four branches and force the
 * outputs high while they are low. When both are high, lead 2 either gates lead 1 into the outputs
 * or holds the stored pair. An output is written to its lead only when true, and a lead still
 * holding the same Input object sees it go false.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {

	class D_Flip_Flop_w_PRE_and_CLR_Main_Script : MonoBehaviour, Flip_Flop_Main_Script_Interface {
                                                                            #region Fields

        Input_Holder_Script Lead_1_Script_Reference;
        Input_Holder_Script Lead_2_Script_Reference;
        Input_Holder_Script Lead_3_Script_Reference;
        Input_Holder_Script Lead_4_Script_Reference;
        Input_Holder_Script Lead_5_Script_Reference;
        Input_Holder_Script Lead_6_Script_Reference;

                                                                            #endregion


                                                                            #region Properties

        public                            Input Own_Input_1_Reference { get; set; }
        public							  Input Own_Input_2_Reference { get; set; }

                                                                            #endregion


                                                                            #region Methods

        private void Awake() {
			
			// Created in Awake so both objects exist before any Start runs. They are then reused
			// and rewritten in place every frame.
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
            
        }

        private void LateUpdate() {

			// Read once into locals so that every branch below tests the same snapshot of the
			// leads for this frame.
			Input Lead_1_Input_Reference = Lead_1_Script_Reference.Input_Reference;
			Input Lead_2_Input_Reference = Lead_2_Script_Reference.Input_Reference;
			Input Lead_3_Input_Reference = Lead_3_Script_Reference.Input_Reference;
			Input Lead_4_Input_Reference = Lead_4_Script_Reference.Input_Reference;

			// Leads 3 and 4 are both low or null, so both outputs are forced true and published
			// together.
			if (((Lead_3_Input_Reference == null) || (! Lead_3_Input_Reference.Value_Holder)) && ((Lead_4_Input_Reference == null) || (! Lead_4_Input_Reference.Value_Holder))) {
				Own_Input_1_Reference.Value_Holder = true;
				Own_Input_2_Reference.Value_Holder = true;
				Lead_5_Script_Reference.Input_Reference = Own_Input_1_Reference;
				Lead_6_Script_Reference.Input_Reference = Own_Input_2_Reference;
			} else if (((Lead_3_Input_Reference == null) || (! Lead_3_Input_Reference.Value_Holder)) && ((Lead_4_Input_Reference != null) && Lead_4_Input_Reference.Value_Holder)) {
				// Lead 3 is low and lead 4 high. Own_Input_2 is computed from the previous
				// Own_Input_1 before that output is forced true. Example: starting from outputs
				// (false, true), the first frame gives Own_Input_2 true through the negated old
				// Own_Input_1. On the next frame Own_Input_2 is true only if lead 1 is low and
				// lead 2 is high.
				Own_Input_2_Reference.Value_Holder = ((Lead_1_Input_Reference == null) || (! Lead_1_Input_Reference.Value_Holder)) && ((Lead_2_Input_Reference != null) && Lead_2_Input_Reference.Value_Holder) || (! Own_Input_1_Reference.Value_Holder);
				if (Own_Input_2_Reference.Value_Holder) Lead_6_Script_Reference.Input_Reference = Own_Input_2_Reference;
				Own_Input_1_Reference.Value_Holder = true;
				Lead_5_Script_Reference.Input_Reference = Own_Input_1_Reference;
			} else if (((Lead_3_Input_Reference != null) && Lead_3_Input_Reference.Value_Holder) && ((Lead_4_Input_Reference == null) || (! Lead_4_Input_Reference.Value_Holder))) {
				// Lead 3 is high and lead 4 low. Own_Input_1 becomes lead 1 AND lead 2, and
				// Own_Input_2 is forced true.
				Own_Input_1_Reference.Value_Holder = ((Lead_1_Input_Reference != null) && Lead_1_Input_Reference.Value_Holder) && ((Lead_2_Input_Reference != null) && Lead_2_Input_Reference.Value_Holder);
				if (Own_Input_1_Reference.Value_Holder) Lead_5_Script_Reference.Input_Reference = Own_Input_1_Reference;
				Own_Input_2_Reference.Value_Holder = true;
				Lead_6_Script_Reference.Input_Reference = Own_Input_2_Reference;
			} else {
				// Leads 3 and 4 are both high and lead 2 is low. The pair (true, false) is kept as
				// it is. Any other pair, including (true, true) left by the forcing branches, is
				// reset to (false, true).
				if ((Lead_2_Input_Reference == null) || (! Lead_2_Input_Reference.Value_Holder)) {
					if (Own_Input_1_Reference.Value_Holder && (! Own_Input_2_Reference.Value_Holder)) {
						Lead_5_Script_Reference.Input_Reference = Own_Input_1_Reference;
					} else {
						Own_Input_1_Reference.Value_Holder = false;
						Own_Input_2_Reference.Value_Holder = true;
						Lead_6_Script_Reference.Input_Reference = Own_Input_2_Reference;
					} // else if (Own_Input_1_Reference.Value_Holder && (! Own_Input_2_Reference.Value_Holder))
				} else {
					// Lead 2 is high, so Own_Input_1 follows lead 1 and Own_Input_2 is its
					// inverse. Exactly one of leads 5 and 6 is written.
					Own_Input_1_Reference.Value_Holder = (Lead_1_Input_Reference != null) && Lead_1_Input_Reference.Value_Holder;
					Own_Input_2_Reference.Value_Holder = ! Own_Input_1_Reference.Value_Holder;
					if (Own_Input_1_Reference.Value_Holder) Lead_5_Script_Reference.Input_Reference = Own_Input_1_Reference;
					if (Own_Input_2_Reference.Value_Holder) Lead_6_Script_Reference.Input_Reference = Own_Input_2_Reference;
				} // if ((Lead_2_Input_Reference == null) || (! Lead_2_Input_Reference.Value_Holder))
			} // if (((Lead_3_Input_Reference == null) || (! Lead_3_Input_Reference.Value_Holder)) && ((Lead_4_Input_Reference == null) || (! Lead_4_Input_Reference.Value_Holder)))
            
        }

                                                                            #endregion

    }


} // namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
