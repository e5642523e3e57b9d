/*
 * Applies the own-input replacement to both flip-flop inputs, each handled on its own. For each
 * input that a wire has referenced, it creates a new Input owned by this GameObject and copies the
 * old value into it. The new Input is handed to the main script interface, and the old one is set
 * false with a null origin. An input that no wire has referenced is left as it is, so a call may
 * replace neither, one, or both inputs.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers
{
    internal class Flip_Flop_Own_Input_Replacer : MonoBehaviour, Interface
    {
        public void Try_to_Replace()
        {
            Flip_Flop_Main_Script_Interface Main_Script_Interface_Reference = GetComponent<Flip_Flop_Main_Script_Interface>();

            // Process Own Input 1 Reference:
            Input Input_1_Reference = Main_Script_Interface_Reference.Own_Input_1_Reference;
            // Perform actions:
            if (Input_1_Reference.Referenced_by_Wire)
            {
                Input New_Input_1_Reference = new Input(gameObject);
                // This keeps input 1's current level; the new object's Referenced_by_Wire starts
                // false, so a later call skips it until a wire marks it again.
                New_Input_1_Reference.Value_Holder = Input_1_Reference.Value_Holder;
                // Send new Reference:
                Main_Script_Interface_Reference.Own_Input_1_Reference = New_Input_1_Reference;
                // Disable Old Origin:
                Input_1_Reference.Value_Holder = false;
                // The old input 1 stays reachable by wires that hold it, but it now reads false
                // and names no origin.
                Input_1_Reference.Origin_Reference = null;
            }

            // Process Own Input 2 Reference:
            Input Input_2_Reference = Main_Script_Interface_Reference.Own_Input_2_Reference;
            // Perform actions:
            if (Input_2_Reference.Referenced_by_Wire)
            {
                // Same treatment as input 1, checked separately, so replacing input 2 does not
                // depend on whether input 1 was replaced.
                Input New_Input_2_Reference = new Input(gameObject);
                New_Input_2_Reference.Value_Holder = Input_2_Reference.Value_Holder;
                // Send new Reference:
                Main_Script_Interface_Reference.Own_Input_2_Reference = New_Input_2_Reference;
                // Disable Old Origin:
                Input_2_Reference.Value_Holder = false;
                // The old input 2 is detached the same way: it now reads false and has no origin.
                Input_2_Reference.Origin_Reference = null;
            }
        }
    }
}
