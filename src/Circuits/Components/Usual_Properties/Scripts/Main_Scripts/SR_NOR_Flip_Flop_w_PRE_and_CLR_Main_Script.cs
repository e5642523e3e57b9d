/*
 * Follows the same structure as the NAND variant with inverted logic. Five lead inputs, read each
 * frame, select one of six prioritized cases that set two persistent output Inputs, which go onto
 * leads 6 and 7 only when true. Awake creates the outputs, Start resolves children 1 to 7 as the
 * leads, and LateUpdate runs the cases. Here clr and state both true clears both outputs, and in
 * the data case the outputs are the negations of s and pre. Absent inputs count as false.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using UnityEngine;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
{


    internal class SR_Nor_Flip_Flop_w_PRE_and_CLR_Main_Script : MonoBehaviour, Flip_Flop_Main_Script_Interface
    {


        /// <summary>
        /// Persist across frames; the clr-only case and the fallbacks read last frame's values.
        /// </summary>
        public Input Own_Input_1_Reference { get; set; }
        public Input Own_Input_2_Reference { get; set; }
        
        private Input_Holder_Script Lead_1_Script_Reference, Lead_2_Script_Reference, Lead_3_Script_Reference, Lead_4_Script_Reference, Lead_5_Script_Reference, Lead_6_Script_Reference, Lead_7_Script_Reference;


        private void Awake()
        {


            this.Own_Input_1_Reference = new Input(gameObject);

            this.Own_Input_2_Reference = new Input(gameObject);


        }


        private void Start()
        {


            // Child index order fixes the lead roles: 1 s, 2 r, 3 pre, 4 clr, 5 state, 6 and 7
            // outputs. A child without Input_Holder_Script leaves a null field, and LateUpdate
            // then throws.
            var lead_1_Transform = this.transform.GetChild(1);

            this.Lead_1_Script_Reference = lead_1_Transform.GetComponent<Input_Holder_Script>();


            var lead_2_Transform = this.transform.GetChild(2);

            this.Lead_2_Script_Reference = lead_2_Transform.GetComponent<Input_Holder_Script>();


            var lead_3_Transform = this.transform.GetChild(3);

            this.Lead_3_Script_Reference = lead_3_Transform.GetComponent<Input_Holder_Script>();


            var lead_4_Transform = this.transform.GetChild(4);

            this.Lead_4_Script_Reference = lead_4_Transform.GetComponent<Input_Holder_Script>();


            var lead_5_Transform = this.transform.GetChild(5);

            this.Lead_5_Script_Reference = lead_5_Transform.GetComponent<Input_Holder_Script>();


            var lead_6_Transform = this.transform.GetChild(6);

            this.Lead_6_Script_Reference = lead_6_Transform.GetComponent<Input_Holder_Script>();


            var lead_7_Transform = this.transform.GetChild(7);

            this.Lead_7_Script_Reference = lead_7_Transform.GetComponent<Input_Holder_Script>();


        }


        private void LateUpdate()
        {


            var s_Is_Null = this.Lead_1_Script_Reference.Input_Reference;

            var r_Is_Null = this.Lead_2_Script_Reference.Input_Reference;

            var pre_Is_Null = this.Lead_3_Script_Reference.Input_Reference;

            var clr_Is_Null = this.Lead_4_Script_Reference.Input_Reference;

            var state_Is_Null = this.Lead_5_Script_Reference.Input_Reference;


            if ((clr_Is_Null != null && clr_Is_Null.Value_Holder) && (state_Is_Null != null && state_Is_Null.Value_Holder))
            {


                // Both are set false without touching the leads, so any lead already holding these
                // objects now reads false.
                this.Own_Input_1_Reference.Value_Holder = false;

                this.Own_Input_2_Reference.Value_Holder = false;


            }


            else if ((clr_Is_Null != null && clr_Is_Null.Value_Holder) && (state_Is_Null == null || !state_Is_Null.Value_Holder))
            {


                // Reads output 1 from the last frame, so it must come before the line that clears
                // output 1. For example, output 1 false and r false gives true.
                this.Own_Input_2_Reference.Value_Holder = !this.Own_Input_1_Reference.Value_Holder && ((r_Is_Null == null || !r_Is_Null.Value_Holder) || (pre_Is_Null == null || !pre_Is_Null.Value_Holder));


                if (this.Own_Input_2_Reference.Value_Holder)
                {


                    this.Lead_7_Script_Reference.Input_Reference = this.Own_Input_2_Reference;


                }


                this.Own_Input_1_Reference.Value_Holder = false;


            }


            else if ((clr_Is_Null == null || !clr_Is_Null.Value_Holder) && (state_Is_Null != null && state_Is_Null.Value_Holder))
            {


                // True unless both s and r are true; output 2 is cleared afterwards.
                this.Own_Input_1_Reference.Value_Holder = (s_Is_Null == null || !s_Is_Null.Value_Holder) || (r_Is_Null == null || !r_Is_Null.Value_Holder);


                if (this.Own_Input_1_Reference.Value_Holder)
                {


                    this.Lead_6_Script_Reference.Input_Reference = this.Own_Input_1_Reference;


                }


                this.Own_Input_2_Reference.Value_Holder = false;


            }


            else if ((r_Is_Null != null && r_Is_Null.Value_Holder) && ((s_Is_Null != null && s_Is_Null.Value_Holder) || (pre_Is_Null != null && pre_Is_Null.Value_Holder)))
            {


                // Reached only with clr and state both false or absent, r true, and s or pre true.
                // For example, r=1, s=1, pre=0 gives output 1 false and output 2 true.
                this.Own_Input_1_Reference.Value_Holder = s_Is_Null == null || !s_Is_Null.Value_Holder;

                this.Own_Input_2_Reference.Value_Holder = pre_Is_Null == null || !pre_Is_Null.Value_Holder;


                if (this.Own_Input_1_Reference.Value_Holder)
                {


                    this.Lead_6_Script_Reference.Input_Reference = this.Own_Input_1_Reference;


                }


                if (this.Own_Input_2_Reference.Value_Holder)
                {


                    this.Lead_7_Script_Reference.Input_Reference = this.Own_Input_2_Reference;


                }


            }


            else if (this.Own_Input_1_Reference.Value_Holder == this.Own_Input_2_Reference.Value_Holder)
            {


                // Fallback when the outputs are equal: resets to output 1 false and output 2 true.
                this.Own_Input_1_Reference.Value_Holder = false;

                this.Own_Input_2_Reference.Value_Holder = true;


                this.Lead_7_Script_Reference.Input_Reference = this.Own_Input_2_Reference;


            }


            else
            {


                // The outputs differ, so they are kept and the true one is republished.
                if (this.Own_Input_1_Reference.Value_Holder)
                {


                    this.Lead_6_Script_Reference.Input_Reference = this.Own_Input_1_Reference;


                }


                if (this.Own_Input_2_Reference.Value_Holder)
                {


                    this.Lead_7_Script_Reference.Input_Reference = this.Own_Input_2_Reference;


                }


            }


        }


    }


}
