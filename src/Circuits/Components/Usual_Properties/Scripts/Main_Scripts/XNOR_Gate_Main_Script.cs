/*
 * Implements a two-input gate that sets its output true each frame when both leads agree, counting
 * a missing input as false, and places the output on child 3's lead when true. Awake creates the
 * output, and Start resolves children 1 to 3.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using UnityEngine;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
{


    internal class Xnor_Gate_Main_Script : MonoBehaviour, Cmpnent_w_Sngle_Own_Inpt_Main_Scrpt_Intrfce
    {


        public Input Own_Input_Reference { get; set; }
        
        private Input_Holder_Script Lead_1_Script_Reference, Lead_2_Script_Reference, Lead_3_Script_Reference;


        private void Awake()
        {


            this.Own_Input_Reference = new Input(gameObject);

            // Starts true, matching the result for two absent inputs, which compare equal as
            // false.
            this.Own_Input_Reference.Value_Holder = true;


        }


        private void Start()
        {


            var lead_1_Transform = this.transform.GetChild(1);

            this.Lead_1_Script_Reference = lead_1_Transform.GetComponent<Input_Holder_Script>();


            var lead_2_Transform = this.transform.GetChild(2);

            this.Lead_2_Script_Reference = lead_2_Transform.GetComponent<Input_Holder_Script>();


            var lead_3_Transform = this.transform.GetChild(3);

            this.Lead_3_Script_Reference = lead_3_Transform.GetComponent<Input_Holder_Script>();


        }


        private void LateUpdate()
        {


            var a_Is_Null = this.Lead_1_Script_Reference.Input_Reference;

            var b_Is_Null = this.Lead_2_Script_Reference.Input_Reference;


            // For example, a true and b null gives true == false, so the output is false.
            this.Own_Input_Reference.Value_Holder = (a_Is_Null != null && a_Is_Null.Value_Holder) == (b_Is_Null != null && b_Is_Null.Value_Holder);


            // A false output is not reassigned; readers see it through the Input already on the
            // lead.
            if (this.Own_Input_Reference.Value_Holder)
            {


                this.Lead_3_Script_Reference.Input_Reference = this.Own_Input_Reference;


            }


        }


    }


}
