/*
 * Attaches an HS_Line_Transform_Modifier to one chosen child of a wire, ties it to one lead and
 * subscribes its refit to the drag and trigger-stay callers on that lead's parent.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.
    Events_Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers.Templates
{
    using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller;
    class Editable_HS_Line_Modifier_Creator
    { 
        internal void Create(GameObject Editable_HVH_Wire_Reference,
            byte Editable_HS_Line_Index,
            Transform Editable_Lead_Transform_Ref)
        {
            // The index picks the child; the modifier added there measures to its parent's child
            // at index 1, so it must be a sibling of that child, as with indexes 0 and 2 in
            // Editable_HVH_Wire_Lines_Modifiers_Creator.
            GameObject nEditable_HS_Line_Ref =
                Editable_HVH_Wire_Reference.transform.GetChild(
                    Editable_HS_Line_Index).gameObject;

            HS_Line_Transform_Modifier n_Editable_HS_Line_Transform_Modifier =
                nEditable_HS_Line_Ref.AddComponent<HS_Line_Transform_Modifier>();

            n_Editable_HS_Line_Transform_Modifier.Lead_Transform_Reference =
                Editable_Lead_Transform_Ref;

            // The lead's parent needs both callers; Editable_S_Line_Modifier_Finalizer later
            // removes these handlers through this stored lead.
            Transform nLead_Ref_Parent = Editable_Lead_Transform_Ref.parent;
            Drag_Method_Caller nLead_Ref_Parent_Drag_Method_Caller =
                nLead_Ref_Parent.GetComponent<Drag_Method_Caller>();

            nLead_Ref_Parent_Drag_Method_Caller.
                Drag_Method_without_Param_Invoker_Ref +=
                n_Editable_HS_Line_Transform_Modifier.Modify_Properties;

            On_Trigger_Stay_Method_Caller
                nLead_Ref_Parent_On_Trigger_Stay_Method_Caller =
                nLead_Ref_Parent.GetComponent<On_Trigger_Stay_Method_Caller>();

            nLead_Ref_Parent_On_Trigger_Stay_Method_Caller.
                Method_Invoker_Reference +=
                n_Editable_HS_Line_Transform_Modifier.Modify_Properties;
        }
    }
}
