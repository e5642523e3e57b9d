/*
 * Holds a one-bit toggle. Awake creates the own Input, and Start finds the Image_Modifier and the
 * lead at child 1. Each Main_Method call flips the value, shows sprite 1 or 0, and places the
 * Input on the lead when it is on.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using UnityEngine;
using UnityEngine.UI;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
{


    internal class Switch_Main_Script : MonoBehaviour
    {


        internal Input Own_Input_Reference;

        private Image_Modifier Image_Modifier_Reference;

        private Input_Holder_Script Lead_Script_Reference;


        private void Awake()
        {


            this.Own_Input_Reference = new Input(gameObject);


        }


        private void Start()
        {


            this.Image_Modifier_Reference = GetComponent<Image_Modifier>();


            var lead_Transform = this.transform.GetChild(1);

            this.Lead_Script_Reference = lead_Transform.GetComponent<Input_Holder_Script>();


        }


        internal void Main_Method()
        {


            // Flips whatever Value_Holder currently holds, so the first call's result depends on
            // the Input's initial value.
            this.Own_Input_Reference.Value_Holder = !this.Own_Input_Reference.Value_Holder;


            if (this.Own_Input_Reference.Value_Holder)
            {


                this.Image_Modifier_Reference.Set_Image_Sprite(1);


                this.Lead_Script_Reference.Input_Reference = this.Own_Input_Reference;


            }


            else
            {


                // The lead is left as is; if it already holds this Input, readers now see false
                // through it.
                this.Image_Modifier_Reference.Set_Image_Sprite(0);


            }


        }


    }


}
