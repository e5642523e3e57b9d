/*
 * Batch form of the single-wire VM setup. For each wire i, row i of the leads array supplies lead
 * 1 from column 0 and lead 2 from column 1. Each wire's middle child gets its own
 * VM_Line_Pos_Coms_Modifier, and that modifier is subscribed to the drag-end and trigger-exit
 * events on both lead parents. Wires are handled in array order, and nothing is undone if a later
 * wire fails.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Positions_Components_Modifiers.Templates
{
    using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller;
    class VM_Lines_Pos_Coms_Modifiers_Creator
    {
        internal void Create(GameObject[] Editable_HVH_Wires_Array_Ref,
            GameObject[,] Editable_Leads_Array_Ref)
        {
            // The leads array needs at least as many rows as there are wires and two columns. With
            // 3 wires and a 2-row array, i = 2 throws IndexOutOfRangeException after wires 0 and 1
            // are already set up and subscribed.
            for (int i = 0; i < Editable_HVH_Wires_Array_Ref.Length; i++)
            {
                GameObject n_Editable_HVH_Wire_Ref = 
                    Editable_HVH_Wires_Array_Ref[i];

                // Child 1 is read for every wire, so all wires must share the same child layout.
                GameObject n_Editable_VE_Line_Ref = n_Editable_HVH_Wire_Ref.
                transform.GetChild(1).gameObject;

                GameObject n_Editable_Lead_1_Ref = 
                    Editable_Leads_Array_Ref[i, 0];

                GameObject n_Editable_Lead_2_Ref =
                    Editable_Leads_Array_Ref[i, 1];

                // The subscriptions below use this new instance, so each wire's handlers belong to
                // its own modifier.
                VM_Line_Pos_Coms_Modifier n_VM_Line_Coms_Modifier =
                    n_Editable_VE_Line_Ref.
                    AddComponent<VM_Line_Pos_Coms_Modifier>();
                
                n_VM_Line_Coms_Modifier.Lead_1_Transform_Ref =
                    n_Editable_Lead_1_Ref.transform;

                n_VM_Line_Coms_Modifier.Lead_2_Transform_Ref =
                    n_Editable_Lead_2_Ref.transform;

                // A lead with no parent makes the GetComponent call on the next line throw.
                Transform n_Editable_Lead_1_Ref_Parent =
                    n_Editable_Lead_1_Ref.transform.parent;
                Drag_Method_Caller n_Editable_Lead_1_Ref_Parent_Drag_Method_Caller
                    = n_Editable_Lead_1_Ref_Parent.GetComponent<Drag_Method_Caller>();

                // The drag-end event is used rather than the per-step drag event, so the segment
                // is flagged once per finished drag.
                n_Editable_Lead_1_Ref_Parent_Drag_Method_Caller.Drag_End_Method_Invoker_Ref +=
                    n_VM_Line_Coms_Modifier.Set_Has_Outdated_Local_Component_to_True;

                On_Trigger_Exit_Method_Caller
                    n_Editable_Lead_1_Ref_Parent_On_Trigger_Exit_Caller =
                    n_Editable_Lead_1_Ref_Parent.
                    GetComponent<On_Trigger_Exit_Method_Caller>();

                // Leaving a trigger also flags the segment, because a lead can be displaced by
                // contact as well as by dragging.
                n_Editable_Lead_1_Ref_Parent_On_Trigger_Exit_Caller.
                    Method_Invoker_Reference +=
                    n_VM_Line_Coms_Modifier.Set_Has_Outdated_Local_Component_to_True;

                Transform n_Editable_Lead_2_Ref_Parent =
                    n_Editable_Lead_2_Ref.transform.parent;
                Drag_Method_Caller n_Editable_Lead_2_Ref_Parent_Drag_Method_Caller =
                    n_Editable_Lead_2_Ref_Parent.GetComponent<Drag_Method_Caller>();

                // Both leads subscribe to the same handler, so moving either end of the wire flags
                // this segment.
                n_Editable_Lead_2_Ref_Parent_Drag_Method_Caller.Drag_End_Method_Invoker_Ref +=
                    n_VM_Line_Coms_Modifier.Set_Has_Outdated_Local_Component_to_True;

                On_Trigger_Exit_Method_Caller
                    n_Editable_Lead_2_Ref_Parent_On_Trigger_Exit_Caller =
                    n_Editable_Lead_2_Ref_Parent.
                    GetComponent<On_Trigger_Exit_Method_Caller>();

                // The += subscriptions are never undone here, so calling Create twice on the same
                // wires doubles every subscription and adds a second modifier component.
                n_Editable_Lead_2_Ref_Parent_On_Trigger_Exit_Caller.
                    Method_Invoker_Reference +=
                    n_VM_Line_Coms_Modifier.Set_Has_Outdated_Local_Component_to_True;
            }
        }
    }
}
