/*
 * Swaps a single-own-input component's Input for a fresh one once a wire has referenced the
 * current one, so the main script again holds an Input that no wire points at. The new Input
 * copies the old value, and its Referenced_by_Wire starts false by default. The old Input is then
 * forced low and given no origin, so any wire still holding it reads false with no owner.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers
{
    internal class Cmpnnt_w_Sngle_Own_Inpt_Rplcr : MonoBehaviour, Interface
    {
        public void Try_to_Replace()
        {
            Cmpnent_w_Sngle_Own_Inpt_Main_Scrpt_Intrfce Main_Script_Interface_Reference = GetComponent<Cmpnent_w_Sngle_Own_Inpt_Main_Scrpt_Intrfce>();
            Input Input_Reference = Main_Script_Interface_Reference.Own_Input_Reference;
            // Do nothing:
            if (!Input_Reference.Referenced_by_Wire)
                return;
            // Process own Input Reference:
            Input New_Input_Reference = new Input(gameObject);
            // The value is copied before the swap, so the component's own logic level carries over
            // unchanged.
            New_Input_Reference.Value_Holder = Input_Reference.Value_Holder;
            Main_Script_Interface_Reference.Own_Input_Reference = New_Input_Reference;
            // Disable old Own Input Reference Object:
            Input_Reference.Value_Holder = false;
            // The old object is not destroyed; wires that still reference it now see a detached,
            // low input.
            Input_Reference.Origin_Reference = null;
        }
    }
}
