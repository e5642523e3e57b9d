/*
 * Implements a two-output flip-flop driven by four leads, which LateUpdate reads each frame as a,
 * b, clk and t from children 1 to 4; the outputs are published on children 5 and 6. When clk and t
 * are both true, the result depends on the previous outputs: a toggle if a and b are true,
 * otherwise a hold or a reset. When clk or t is false, each output is set directly from one of
 * them together with a and b. Outputs go onto their leads only when true; false values show
 * through the shared Input already on a lead.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using UnityEngine;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
{


    internal class T_Flip_Flop_w_PRE_and_CLR_Main_Script : MonoBehaviour, Flip_Flop_Main_Script_Interface
    {


        /// <summary>
        /// Persist across frames; the clk-and-t case reads them before writing.
        /// </summary>
        public Input Own_Input_1_Reference { get; set; }
        public Input Own_Input_2_Reference { get; set; }
        
        private Input_Holder_Script Lead_1_Script_Reference, Lead_2_Script_Reference, Lead_3_Script_Reference, Lead_4_Script_Reference, Lead_5_Script_Reference, Lead_6_Script_Reference;


        private void Awake()
        {


            this.Own_Input_1_Reference = new Input(gameObject);

            this.Own_Input_2_Reference = new Input(gameObject);


        }


        private void Start()
        {


            // Child order fixes the roles: 1 a, 2 b, 3 clk, 4 t, 5 output 1, 6 output 2.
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


        }


        private void LateUpdate()
        {


            var a_Is_Null = this.Lead_1_Script_Reference.Input_Reference;

            var b_Is_Null = this.Lead_2_Script_Reference.Input_Reference;

            var clk_Is_Null = Lead_3_Script_Reference.Input_Reference;

            var t_Is_Null = this.Lead_4_Script_Reference.Input_Reference;


            if ((clk_Is_Null != null && clk_Is_Null.Value_Holder) && (t_Is_Null != null && t_Is_Null.Value_Holder))
            {


                // With a or b false, only the pair output 1 true and output 2 false is kept. Any
                // other pair, including both true or both false, becomes output 1 false and output
                // 2 true.
                if ((a_Is_Null == null || !a_Is_Null.Value_Holder) || (b_Is_Null == null || !b_Is_Null.Value_Holder))
                {


                    if (this.Own_Input_1_Reference.Value_Holder && !this.Own_Input_2_Reference.Value_Holder)
                    {


                        this.Lead_5_Script_Reference.Input_Reference = this.Own_Input_1_Reference;


                    }


                    else
                    {


                        this.Own_Input_1_Reference.Value_Holder = false;

                        this.Own_Input_2_Reference.Value_Holder = true;


                        this.Lead_6_Script_Reference.Input_Reference = this.Own_Input_2_Reference;


                    }


                }


                else
                {


                    // Toggle: (1,0) gives (0,1), (0,1) gives (1,0), and an equal pair gives (0,1).
                    // Output 2 is computed from the new output 1, so this order must stay.
                    this.Own_Input_1_Reference.Value_Holder = (!this.Own_Input_1_Reference.Value_Holder && this.Own_Input_2_Reference.Value_Holder);

                    this.Own_Input_2_Reference.Value_Holder = !this.Own_Input_1_Reference.Value_Holder;


                    if (this.Own_Input_1_Reference.Value_Holder)
                    {


                        this.Lead_5_Script_Reference.Input_Reference = this.Own_Input_1_Reference;


                    }


                    if (this.Own_Input_2_Reference.Value_Holder)
                    {


                        this.Lead_6_Script_Reference.Input_Reference = this.Own_Input_2_Reference;


                    }


                }


            }


            else
            {


                // a and b both true forces both outputs true; otherwise output 1 is true when clk
                // is false and output 2 is true when t is false. For example, clk false, t true
                // and a false give (1,0).
                this.Own_Input_1_Reference.Value_Holder = ((clk_Is_Null == null || !clk_Is_Null.Value_Holder) || ((a_Is_Null != null && a_Is_Null.Value_Holder) && (b_Is_Null != null && b_Is_Null.Value_Holder)));


                this.Own_Input_2_Reference.Value_Holder = ((t_Is_Null == null || !t_Is_Null.Value_Holder) || ((a_Is_Null != null && a_Is_Null.Value_Holder) && (b_Is_Null != null && b_Is_Null.Value_Holder)));


                if (this.Own_Input_1_Reference.Value_Holder)
                {


                    this.Lead_5_Script_Reference.Input_Reference = this.Own_Input_1_Reference;


                }


                if (this.Own_Input_2_Reference.Value_Holder)
                {


                    this.Lead_6_Script_Reference.Input_Reference = this.Own_Input_2_Reference;


                }


            }


        }


    }


}
