/*
 * Fits an HM_Line_Transform_Modifier to the child at index 1 of one wire, gives it both leads and
 * subscribes its Modify_Properties to the drag and trigger-stay callers on each lead's parent, so
 * the line is refitted whenever either parent raises either caller.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.
    Events_Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers.Templates
{
    using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller;
    class Editable_HM_Line_Modifier_Creator
    {
        internal void Create(GameObject Editable_VHV_Wire_Reference, 
            Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref)
        {
            // The wire must have at least two children; index 1 is the line refitted between the
            // leads.
            GameObject n_Editable_HM_Line_Ref = 
                Editable_VHV_Wire_Reference.transform.GetChild(1).gameObject;

            // AddComponent runs on every call, so calling Create twice on one wire stacks a second
            // modifier with its own four subscriptions.
            HM_Line_Transform_Modifier n_HM_Line_Modifier =
                n_Editable_HM_Line_Ref.AddComponent<HM_Line_Transform_Modifier>();

            n_HM_Line_Modifier.Lead_1_Transform_Reference =
                Editable_Lead_1_Transform_Ref;

            n_HM_Line_Modifier.Lead_2_Transform_Reference =
                Editable_Lead_2_Transform_Ref;

            // Each lead's parent must carry both a Drag_Method_Caller and an
            // On_Trigger_Stay_Method_Caller for the subscriptions to be made.
            Transform n_Editable_Lead_1_Ref_Parent =
                Editable_Lead_1_Transform_Ref.parent;
            Drag_Method_Caller n_Editable_Lead_1_Ref_Parent_Drag_Method_Caller =
                n_Editable_Lead_1_Ref_Parent.
                GetComponent<Drag_Method_Caller>();

            // Editable_M_Line_Modifier_Finalizer removes this handler through the lead references
            // stored above, so they must still point to the same leads by then.
            n_Editable_Lead_1_Ref_Parent_Drag_Method_Caller.
                Drag_Method_without_Param_Invoker_Ref +=
                n_HM_Line_Modifier.Modify_Properties;

            On_Trigger_Stay_Method_Caller
                n_Editable_Lead_1_Ref_Parent_On_Trigger_Stay_Call =
                n_Editable_Lead_1_Ref_Parent.
                GetComponent<On_Trigger_Stay_Method_Caller>();

            n_Editable_Lead_1_Ref_Parent_On_Trigger_Stay_Call.
                Method_Invoker_Reference +=
                n_HM_Line_Modifier.Modify_Properties;

            // If both leads share one parent, that parent's callers receive Modify_Properties
            // twice and refit the line twice per event.
            Transform n_Editable_Lead_2_Ref_Parent =
                Editable_Lead_2_Transform_Ref.parent;
            Drag_Method_Caller n_Editable_Lead_2_Ref_Parent_Drag_Method_Caller =
                n_Editable_Lead_2_Ref_Parent.GetComponent<Drag_Method_Caller>();

            n_Editable_Lead_2_Ref_Parent_Drag_Method_Caller.
                Drag_Method_without_Param_Invoker_Ref +=
                n_HM_Line_Modifier.Modify_Properties;

            On_Trigger_Stay_Method_Caller
                n_Editable_Lead_2_Ref_Parent_On_Trigger_Stay_Call =
                n_Editable_Lead_2_Ref_Parent.
                GetComponent<On_Trigger_Stay_Method_Caller>();

            n_Editable_Lead_2_Ref_Parent_On_Trigger_Stay_Call.Method_Invoker_Reference +=
                n_HM_Line_Modifier.Modify_Properties;
        }
    }
}
