/*
 * Each frame, after all Update calls, this component lets a wire carry a true input from one lead
 * to the other and switches its glow on or off. The two lead scripts are supplied through the
 * setters, and the glow modifier is taken from the same GameObject in Awake. LateUpdate then reads
 * each lead's Input_Reference. When one lead holds a true Value_Holder, the glow is enabled and
 * its alphas are refreshed. If the other lead lacks a true value, it is pointed at the same Input
 * object.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts
{
    class Main_Script : MonoBehaviour
    {
        /// <summary>
        /// Assigned only through Set_Lead_1_Script_Reference. It must be set before the first
        /// LateUpdate, because LateUpdate dereferences it with no null check. The same applies to
        /// Lead_2_Script_Reference.
        /// </summary>
        private Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts.Input_Holder_Script Lead_1_Script_Reference;

        private Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts.Input_Holder_Script Lead_2_Script_Reference;

        private Lines_Glow_Images_Modifier Lines_Glow_Images_Modifier_Ref;

        internal void Set_Lead_1_Script_Reference(Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts.Input_Holder_Script Lead_1_Script_Reference)
        {
            this.Lead_1_Script_Reference = Lead_1_Script_Reference;
        }

        internal void Set_Lead_2_Script_Reference(Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts.Input_Holder_Script Lead_2_Script_Reference)
        {
            this.Lead_2_Script_Reference = Lead_2_Script_Reference;
        }

        void Awake()
        {
            // Looked up once on this wire's own GameObject. LateUpdate calls it on every branch
            // with no null check, so the wire needs a Lines_Glow_Images_Modifier.
            Lines_Glow_Images_Modifier_Ref = base.GetComponent<Lines_Glow_Images_Modifier>();
        }

        void LateUpdate()
        {
            Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input Lead_1_Input_Ref = Lead_1_Script_Reference.Input_Reference;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input Lead_2_Input_Ref = Lead_2_Script_Reference.Input_Reference;
            // Lead 1 is checked first. If both leads hold true inputs, only this branch runs: it
            // lights the glow and leaves both references unchanged.
            if (Lead_1_Input_Ref != null && Lead_1_Input_Ref.Value_Holder)
            {
                Lines_Glow_Images_Modifier_Ref.Set_Enabled_Flags(true);
                Lines_Glow_Images_Modifier_Ref.Modify_Aplhas();
                // Lead 2 is overwritten only when it has no input or a false one, so a lead that
                // is already driven keeps its own Input. After the copy, both leads share one
                // Input object, which is flagged as referenced by a wire.
                if (Lead_2_Input_Ref == null || !Lead_2_Input_Ref.Value_Holder)
                {
                    Lead_2_Script_Reference.Input_Reference = Lead_1_Input_Ref;
                    Lead_1_Input_Ref.Referenced_by_Wire = true;
                }
            }
            else if (Lead_2_Input_Ref != null && Lead_2_Input_Ref.Value_Holder)
            {
                Lines_Glow_Images_Modifier_Ref.Set_Enabled_Flags(true);
                Lines_Glow_Images_Modifier_Ref.Modify_Aplhas();
                if (Lead_1_Input_Ref == null || !Lead_1_Input_Ref.Value_Holder)
                {
                    Lead_1_Script_Reference.Input_Reference = Lead_2_Input_Ref;
                    Lead_2_Input_Ref.Referenced_by_Wire = true;
                }
            }
            else
            {
                // Neither lead is true, so only the enabled flags are cleared. Alphas and input
                // references stay as they were.
                Lines_Glow_Images_Modifier_Ref.Set_Enabled_Flags(false);
            }
        }
    }
}
