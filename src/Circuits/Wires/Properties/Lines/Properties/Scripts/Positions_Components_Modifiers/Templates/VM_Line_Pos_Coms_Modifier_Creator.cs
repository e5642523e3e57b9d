/*
 * Attaches a VM_Line_Pos_Coms_Modifier to the middle child of one HVH wire and gives it both lead
 * transforms. It then subscribes the modifier's Set_Has_Outdated_Local_Component_to_True to the
 * drag-end and trigger-exit events found on each lead's parent. The modifier is therefore only
 * flagged when a drag finishes or a contact ends, not resized on every drag or trigger-stay step
 * as the transform modifiers are.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Positions_Components_Modifiers.Templates
{
    using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller;
    class VM_Line_Pos_Coms_Modifier_Creator
    {
        internal void Create(GameObject Editable_HVH_Wire_Reference,
            Transform Editable_Lead_1_Transform_Ref,
            Transform Editable_Lead_2_Transform_Ref)
        {
            // GetChild(1) throws if the wire has fewer than two children.
            GameObject nEditable_VM_Line_Ref = Editable_HVH_Wire_Reference.
                transform.GetChild(1).gameObject;

            VM_Line_Pos_Coms_Modifier nEditable_VM_Line_Coms_Modifier =
                nEditable_VM_Line_Ref.
                AddComponent<VM_Line_Pos_Coms_Modifier>();
            nEditable_VM_Line_Coms_Modifier.Lead_1_Transform_Ref =
                Editable_Lead_1_Transform_Ref;

            nEditable_VM_Line_Coms_Modifier.Lead_2_Transform_Ref =
                Editable_Lead_2_Transform_Ref;

            // The callers sit on the lead's parent. If that parent lacks either caller component,
            // the subscription below fails.
            Transform nLead_1_Ref_Parent = Editable_Lead_1_Transform_Ref.parent;
            Drag_Method_Caller nLead_1_Ref_Parent_Drag_Method_Caller = 
                nLead_1_Ref_Parent.GetComponent<Drag_Method_Caller>();

            nLead_1_Ref_Parent_Drag_Method_Caller.
                Drag_End_Method_Invoker_Ref +=
                nEditable_VM_Line_Coms_Modifier.Set_Has_Outdated_Local_Component_to_True;
            On_Trigger_Exit_Method_Caller nLead_1_Ref_Parent_On_Enter_On_Trigger_Exit_Method_Caller =
                nLead_1_Ref_Parent.GetComponent<On_Trigger_Exit_Method_Caller>();

            nLead_1_Ref_Parent_On_Enter_On_Trigger_Exit_Method_Caller.
                Method_Invoker_Reference +=
                nEditable_VM_Line_Coms_Modifier.Set_Has_Outdated_Local_Component_to_True;

            // If both leads share one parent, the handler is added twice to each event and runs
            // twice per event.
            Transform nLead_2_Ref_Parent = Editable_Lead_2_Transform_Ref.parent;
            Drag_Method_Caller nLead_2_Ref_Parent_Drag_Method_Caller =
                nLead_2_Ref_Parent.GetComponent<Drag_Method_Caller>();

            nLead_2_Ref_Parent_Drag_Method_Caller.Drag_End_Method_Invoker_Ref +=
                nEditable_VM_Line_Coms_Modifier.Set_Has_Outdated_Local_Component_to_True;

            On_Trigger_Exit_Method_Caller nLead_2_Ref_Parent_On_Trigger_Exit_Method_Caller =
                nLead_2_Ref_Parent.GetComponent<On_Trigger_Exit_Method_Caller>();

            nLead_2_Ref_Parent_On_Trigger_Exit_Method_Caller.Method_Invoker_Reference +=
                nEditable_VM_Line_Coms_Modifier.Set_Has_Outdated_Local_Component_to_True;
        }
    }
}
