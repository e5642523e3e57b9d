/*
 * Replaces the Input kept on the Input_Holder_Script of child index 1 once a wire has referenced
 * it. Unlike the other replacers, the new Input's value is always true instead of a copy of the
 * old one. The old Input is set false with a null origin.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers.Template;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers
{
    internal class High_Constant_Provider_Own_Input_Replcer : MonoBehaviour, Interface
    {
        public void Try_to_Replace()
        {
            // Object Input_Holder:
            Transform Input_Holder_Transform_Reference = transform.GetChild(1);
            // This depends on the child order: child 1 must carry an Input_Holder_Script, or the
            // next access fails on a null reference.
            Input_Holder_Script Input_Holder_Script_Reference = Input_Holder_Transform_Reference.GetComponent<Input_Holder_Script>();
            // Invoke Own Input Property:
            Input Input_Reference = Input_Holder_Script_Reference.Input_Reference;
            // Do nothing:
            if (!Input_Reference.Referenced_by_Wire)
                return;
            // Perform actions:
            Input New_Input_Reference = new Input(gameObject);
            // The value is fixed at true whatever the old Input held, so the provider's output
            // stays high after replacement.
            New_Input_Reference.Value_Holder = true;
            Input_Holder_Script_Reference.Input_Reference = New_Input_Reference;
            Input_Reference.Value_Holder = false;
            Input_Reference.Origin_Reference = null;
        }
    }
}
