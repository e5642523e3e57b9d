/*
 * Replaces a switch's own Input, kept on Switch_Main_Script, once a wire has referenced it. The
 * new Input copies the old value and becomes the main script's own input. Only when that value is
 * true is the same new Input also written to the Input_Holder_Script on child index 1. When the
 * value is false, the child keeps its previous reference. In both cases the old Input is then set
 * false and loses its origin.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers
{
    internal class Switch_Own_Input_Replacer : MonoBehaviour, Interface
    {
        public void Try_to_Replace()
        {
            Switch_Main_Script Main_Script_Reference = GetComponent<Switch_Main_Script>();
            // Process Own Input Reference:
            Input Input_Reference = Main_Script_Reference.Own_Input_Reference;
            // Do Own Input Replacement:
            if (Input_Reference.Referenced_by_Wire)
            {
                Input New_Input_Reference = new Input(gameObject);
                New_Input_Reference.Value_Holder = Input_Reference.Value_Holder;
                Main_Script_Reference.Own_Input_Reference = New_Input_Reference;
                // A true switch passes the new Input to the child holder, so both now share one
                // object. A false switch leaves the child holder's reference unchanged.
                if (New_Input_Reference.Value_Holder)
                {
                    // Send Reference to Child Object:
                    Transform Input_Holder_Transform_Reference = transform.GetChild(1);
                    Leads.Properties.Scripts.Input_Holder_Script Input_Holder_Script_Reference = Input_Holder_Transform_Reference.GetComponent<Leads.Properties.Scripts.Input_Holder_Script>();
                    Input_Holder_Script_Reference.Input_Reference = New_Input_Reference;
                }
                // Disable Old Origin:
                Input_Reference.Value_Holder = false;
                Input_Reference.Origin_Reference = null;
            }
        }
    }
}
