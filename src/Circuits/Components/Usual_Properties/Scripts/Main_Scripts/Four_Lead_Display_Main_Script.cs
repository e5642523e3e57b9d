/*
 * Shows a 4-bit number read from four leads. Each LateUpdate weighs leads 1 to 4 as bits worth 1,
 * 2, 4 and 8, counting a null reference as low. It then passes the sum to the Image_Modifier on
 * the same object. Start must have cached the modifier and the leads at child indexes 1 to 4
 * before the first LateUpdate.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts {

	class Four_Lead_Display_Main_Script : MonoBehaviour {
                                                                            #region Fields

        Image_Modifier                   Image_Modifier_Reference;
		Input_Holder_Script              Lead_1_Input_Holder_Script_Ref;
		Input_Holder_Script              Lead_2_Input_Holder_Script_Ref;
		Input_Holder_Script              Lead_3_Input_Holder_Script_Ref;
		Input_Holder_Script              Lead_4_Input_Holder_Script_Ref;

                                                                            #endregion


                                                                            #region Methods

        private void Start() {

            Image_Modifier_Reference = GetComponent<Image_Modifier>();

			Transform Lead_Transform = this.transform.GetChild(1);
			Lead_1_Input_Holder_Script_Ref = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(2);
			Lead_2_Input_Holder_Script_Ref = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(3);
			Lead_3_Input_Holder_Script_Ref = Lead_Transform.GetComponent<Input_Holder_Script>();

			Lead_Transform = this.transform.GetChild(4);
			Lead_4_Input_Holder_Script_Ref = Lead_Transform.GetComponent<Input_Holder_Script>();

        }

        private void LateUpdate() {

			// The sum stays within 0 to 15, so a byte holds it. For example, leads 1 and 3 high
			// with the rest low or null give 1 + 4 = 5.
			byte Num_Digit_Binary = 0;
			
			// A plain assignment here has the same effect as adding, because the sum starts at 0.
			if ((Lead_1_Input_Holder_Script_Ref.Input_Reference != null) && Lead_1_Input_Holder_Script_Ref.Input_Reference.Value_Holder) 
				Num_Digit_Binary = 1;
			if ((Lead_2_Input_Holder_Script_Ref.Input_Reference != null) && Lead_2_Input_Holder_Script_Ref.Input_Reference.Value_Holder) 
				Num_Digit_Binary += 2;
			if ((Lead_3_Input_Holder_Script_Ref.Input_Reference != null) && Lead_3_Input_Holder_Script_Ref.Input_Reference.Value_Holder) 
				Num_Digit_Binary += 4;
			if ((Lead_4_Input_Holder_Script_Ref.Input_Reference != null) && Lead_4_Input_Holder_Script_Ref.Input_Reference.Value_Holder) 
				Num_Digit_Binary += 8;

			// Called every frame, even when the sum has not changed since the last one.
			Image_Modifier_Reference.Set_Image_Sprite(Num_Digit_Binary);
            
        }

                                                                            #endregion

    }


} // namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts
