/*
 * Computes a two-output latch from five lead inputs once per frame and publishes the result on two
 * output leads. Awake creates the two own Input objects, Start resolves the seven child leads by
 * index, and LateUpdate reads leads 1 to 5, picks one of six cases in priority order and writes
 * the outputs. Outputs are shared by placing the own Input objects into leads 6 and 7. The lead
 * then holds the same object, so later writes to Value_Holder show through it even on frames that
 * do not reassign it. A null lead reference counts as false in every test.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using UnityEngine;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
{


    internal class SR_Nand_Flip_Flop_w_PRE_and_CLR_Main_Script : MonoBehaviour, Flip_Flop_Main_Script_Interface
    {


        /// <summary>
        /// Output state kept across frames; the second case and the two fallback cases read the
        /// previous frame's values.
        /// </summary>
        public Input Own_Input_1_Reference { get; set; }
        public Input Own_Input_2_Reference { get; set; }

        private Input_Holder_Script Lead_1_Script_Reference, Lead_2_Script_Reference, Lead_3_Script_Reference, Lead_4_Script_Reference, Lead_5_Script_Reference, Lead_6_Script_Reference, Lead_7_Script_Reference;


        private void Awake()
        {


            // Created in Awake so both objects exist before Start or LateUpdate uses them.
            this.Own_Input_1_Reference = new Input(gameObject);

            this.Own_Input_2_Reference = new Input(gameObject);


        }


        private void Start()
        {


            // Children 1 to 7 map, in order, to s, r, pre, clr, state and the two outputs, so
            // reordering the children changes which signal each lead carries. GetComponent yields
            // null for a child without an Input_Holder_Script, and LateUpdate would then throw on
            // first access.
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


            // Each of these is either null or an Input whose Value_Holder is the signal.
            var s_Is_Null = this.Lead_1_Script_Reference.Input_Reference;

            var r_Is_Null = this.Lead_2_Script_Reference.Input_Reference;

            var pre_Is_Null = this.Lead_3_Script_Reference.Input_Reference;

            var clr_Is_Null = this.Lead_4_Script_Reference.Input_Reference;

            var state_Is_Null = this.Lead_5_Script_Reference.Input_Reference;


            // clr and state both false or absent forces both outputs true.
            if ((clr_Is_Null == null || !clr_Is_Null.Value_Holder) && (state_Is_Null == null || !state_Is_Null.Value_Holder))
            {

                this.Own_Input_1_Reference.Value_Holder = true;

                this.Own_Input_2_Reference.Value_Holder = true;


                // Only true outputs are ever placed on leads here; a false value reaches readers
                // only through an object already on the lead.
                this.Lead_6_Script_Reference.Input_Reference = this.Own_Input_1_Reference;

                this.Lead_7_Script_Reference.Input_Reference = this.Own_Input_2_Reference;


            }


            else if ((clr_Is_Null == null || !clr_Is_Null.Value_Holder) && (state_Is_Null != null && state_Is_Null.Value_Holder))
            {


                // Reads output 1 from the last frame, so it must run before output 1 is forced
                // true below. For example, r and pre both true gives true; otherwise the result is
                // true only if output 1 was false last frame.
                this.Own_Input_2_Reference.Value_Holder = (r_Is_Null != null && r_Is_Null.Value_Holder && pre_Is_Null != null && pre_Is_Null.Value_Holder) || !this.Own_Input_1_Reference.Value_Holder;


                if (this.Own_Input_2_Reference.Value_Holder)
                {


                    this.Lead_7_Script_Reference.Input_Reference = this.Own_Input_2_Reference;


                }


                this.Own_Input_1_Reference.Value_Holder = true;


                this.Lead_6_Script_Reference.Input_Reference = this.Own_Input_1_Reference;


            }


            else if ((clr_Is_Null != null && clr_Is_Null.Value_Holder) && (state_Is_Null == null || !state_Is_Null.Value_Holder))
            {


                // Output 1 needs both s and r true here, while output 2 is forced true.
                this.Own_Input_1_Reference.Value_Holder = (s_Is_Null != null && s_Is_Null.Value_Holder) && (r_Is_Null != null && r_Is_Null.Value_Holder);


                if (this.Own_Input_1_Reference.Value_Holder)
                {


                    this.Lead_6_Script_Reference.Input_Reference = this.Own_Input_1_Reference;


                }


                this.Own_Input_2_Reference.Value_Holder = true;


                this.Lead_7_Script_Reference.Input_Reference = this.Own_Input_2_Reference;


            }


            else if ((r_Is_Null != null && r_Is_Null.Value_Holder) && ((pre_Is_Null != null && pre_Is_Null.Value_Holder) || (s_Is_Null != null && s_Is_Null.Value_Holder)))
            {


                // Reached only with clr and state both true, r true, and s or pre true; the
                // outputs copy s and pre. For example, r=1, s=1, pre=0 gives output 1 true and
                // output 2 false.
                this.Own_Input_1_Reference.Value_Holder = s_Is_Null != null && s_Is_Null.Value_Holder;


                this.Own_Input_2_Reference.Value_Holder = pre_Is_Null != null && pre_Is_Null.Value_Holder;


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


                // No earlier case matched and the outputs are equal, both true or both false, so
                // they reset to output 1 false and output 2 true.
                this.Own_Input_1_Reference.Value_Holder = false;

                this.Own_Input_2_Reference.Value_Holder = true;


                this.Lead_7_Script_Reference.Input_Reference = this.Own_Input_2_Reference;


            }


            else
            {


                // The outputs already differ and are kept; the true one is reassigned to its lead.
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
