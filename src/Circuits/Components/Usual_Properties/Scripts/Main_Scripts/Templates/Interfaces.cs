/*
 * Interfaces for component main scripts that expose their own input: one input for single-input
 * components and two for flip-flops.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates {
	internal interface Cmpnent_w_Sngle_Own_Inpt_Main_Scrpt_Intrfce { 
		Input Own_Input_Reference { get; set; }
	}

	internal interface Flip_Flop_Main_Script_Interface {
		Input Own_Input_1_Reference { get; set; }

		Input Own_Input_2_Reference { get; set; }
	}
}
