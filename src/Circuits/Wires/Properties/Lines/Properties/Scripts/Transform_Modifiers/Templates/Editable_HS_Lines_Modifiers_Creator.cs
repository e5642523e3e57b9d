/*
 * Batch form of Editable_HS_Line_Modifier_Creator: for every wire it adds an
 * HS_Line_Transform_Modifier to the child at one shared index, links it to that wire's lead from
 * one shared column and subscribes its refit to that lead's parent's drag and trigger-stay
 * callers.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers.Templates
{
    using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller;
    class Editable_HS_Lines_Modifiers_Creator
    {
        /// <summary>
        /// Wire i is paired with leads row i, column Editable_Leads_Index; the leads array needs a
        /// row per wire and that column, or indexing throws. With an empty wires array nothing
        /// happens.
        /// </summary>
        internal void Create(GameObject[] Editable_HVH_Wires_Array_Ref,
            byte Editable_HS_Lines_Index,
            GameObject[,] Editable_Leads_Array_Ref,
            byte Editable_Leads_Index)
        {
            for (int i = 0; i < Editable_HVH_Wires_Array_Ref.Length; i++)
            {
                GameObject nEditableLeadRef =
                    Editable_Leads_Array_Ref[i, Editable_Leads_Index];

                GameObject nEditableHESLineRef =
                    Editable_HVH_Wires_Array_Ref[i];

                GameObject n_Editable_HS_Line_Ref =
                    nEditableHESLineRef.transform.GetChild(
                        Editable_HS_Lines_Index).gameObject;

                // Calling Create again with the same child index adds another modifier and another
                // pair of subscriptions per wire.
                HS_Line_Transform_Modifier nHSLineTransformModifier =
                    n_Editable_HS_Line_Ref.AddComponent<
                    HS_Line_Transform_Modifier>();

                nHSLineTransformModifier.Lead_Transform_Reference =
                    nEditableLeadRef.transform;

                // Each lead's parent must carry both callers; Editable_S_Lines_Modifiers_Finalizer
                // removes these handlers through the stored lead.
                Transform nLead_Transform_Ref_Parent =
                    nEditableLeadRef.transform.parent;
                Drag_Method_Caller nLead_Transform_Ref_Parent_Drag_Method_Caller =
                    nLead_Transform_Ref_Parent.GetComponent<Drag_Method_Caller>();

                nLead_Transform_Ref_Parent_Drag_Method_Caller.
                    Drag_Method_without_Param_Invoker_Ref +=
                    nHSLineTransformModifier.Modify_Properties;

                On_Trigger_Stay_Method_Caller
                    nLead_Transform_Ref_Parent_On_Trigger_Stay_Method_Caller =
                    nLead_Transform_Ref_Parent.
                    GetComponent<On_Trigger_Stay_Method_Caller>();

                nLead_Transform_Ref_Parent_On_Trigger_Stay_Method_Caller.
                    Method_Invoker_Reference +=
                    nHSLineTransformModifier.Modify_Properties;
            }
        }
    }
}
