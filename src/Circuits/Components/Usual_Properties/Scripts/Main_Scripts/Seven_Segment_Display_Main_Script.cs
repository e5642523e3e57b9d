/*
 * Turns eight lead inputs into a number each frame and passes it to the Image_Modifier. Start
 * resolves the Image_Modifier on the same object and the leads at children 1 to 8. LateUpdate
 * reads every lead, treats a null reference or a false value as 0 and true as 1, and weights lead
 * n by 2 to the power n-1.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using System;
using UnityEngine;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
{


    internal class Seven_Segment_Display_Main_Script : MonoBehaviour
    {


        /// <summary>
        /// Found on the same GameObject; if it is absent, GetComponent gives null and LateUpdate
        /// throws when setting the sprite.
        /// </summary>
        private Image_Modifier Image_Modifier_Reference;

        private Input_Holder_Script Lead_1_Script_Reference, Lead_2_Script_Reference, Lead_3_Script_Reference, Lead_4_Script_Reference, Lead_5_Script_Reference, Lead_6_Script_Reference, Lead_7_Script_Reference, Lead_8_Script_Reference;


        private void Start()
        {


            this.Image_Modifier_Reference = GetComponent<Image_Modifier>();


            // The child index fixes the bit weight: child n becomes bit n-1 of the sprite index,
            // so reordering the children reorders the bits.
            var lead_1_Transform = transform.GetChild(1);

            this.Lead_1_Script_Reference = lead_1_Transform.GetComponent<Input_Holder_Script>();


            var lead_2_Transform = transform.GetChild(2);

            this.Lead_2_Script_Reference = lead_2_Transform.GetComponent<Input_Holder_Script>();


            var lead_3_Transform = transform.GetChild(3);

            this.Lead_3_Script_Reference = lead_3_Transform.GetComponent<Input_Holder_Script>();


            var lead_4_Transform = transform.GetChild(4);

            this.Lead_4_Script_Reference = lead_4_Transform.GetComponent<Input_Holder_Script>();


            var lead_5_Transform = transform.GetChild(5);

            this.Lead_5_Script_Reference = lead_5_Transform.GetComponent<Input_Holder_Script>();


            var lead_6_Transform = transform.GetChild(6);

            this.Lead_6_Script_Reference = lead_6_Transform.GetComponent<Input_Holder_Script>();


            var lead_7_Transform = transform.GetChild(7);

            this.Lead_7_Script_Reference = lead_7_Transform.GetComponent<Input_Holder_Script>();


            var lead_8_Transform = transform.GetChild(8);

            this.Lead_8_Script_Reference = lead_8_Transform.GetComponent<Input_Holder_Script>();


        }


        private void LateUpdate()
        {


            // Convert.ToInt32 maps true to 1 and false to 0; lead 1 is the least significant bit.
            var sprite_Index = Convert.ToInt32(this.Lead_1_Script_Reference.Input_Reference != null && this.Lead_1_Script_Reference.Input_Reference.Value_Holder);

            sprite_Index += Convert.ToInt32(this.Lead_2_Script_Reference.Input_Reference != null && this.Lead_2_Script_Reference.Input_Reference.Value_Holder) * 2;

            sprite_Index += Convert.ToInt32(this.Lead_3_Script_Reference.Input_Reference != null && this.Lead_3_Script_Reference.Input_Reference.Value_Holder) * 4;

            sprite_Index += Convert.ToInt32(this.Lead_4_Script_Reference.Input_Reference != null && this.Lead_4_Script_Reference.Input_Reference.Value_Holder) * 8;

            sprite_Index += Convert.ToInt32(this.Lead_5_Script_Reference.Input_Reference != null && this.Lead_5_Script_Reference.Input_Reference.Value_Holder) * 16;

            sprite_Index += Convert.ToInt32(this.Lead_6_Script_Reference.Input_Reference != null && this.Lead_6_Script_Reference.Input_Reference.Value_Holder) * 32;

            sprite_Index += Convert.ToInt32(this.Lead_7_Script_Reference.Input_Reference != null && this.Lead_7_Script_Reference.Input_Reference.Value_Holder) * 64;

            // Lead 8 is the most significant bit, so the index runs from 0 with no lead true to
            // 255 with all true. For example, leads 1, 3 and 8 true give 1 + 4 + 128 = 133.
            sprite_Index += Convert.ToInt32(this.Lead_8_Script_Reference.Input_Reference != null && this.Lead_8_Script_Reference.Input_Reference.Value_Holder) * 128;


            // The sprite is set every frame, even when the index is unchanged.
            this.Image_Modifier_Reference.Set_Image_Sprite(sprite_Index);


        }


    }


}
