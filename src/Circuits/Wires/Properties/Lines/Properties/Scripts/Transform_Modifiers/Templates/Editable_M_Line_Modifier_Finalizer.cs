/*
 * Detaches a wire's middle line from its leads: it finds the M_Line_Modifier_Interface on child 1,
 * reads the two lead references it stores and removes its Modify_Properties from the drag and
 * trigger-stay callers on each lead's parent. The component stays attached but no longer refits
 * when the leads move.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.
    Events_Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers.Templates
{
    using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller;
    class Editable_M_Line_Modifier_Finalizer
    {
        internal void Finalize(GameObject Selected_Wire_Reference)
        {
            GameObject nSelected_M_Line_Ref =
                Selected_Wire_Reference.transform.GetChild(1).gameObject;

            // Child 1 must carry a component implementing M_Line_Modifier_Interface, so any line
            // type implementing it can be detached here.
            M_Line_Modifier_Interface n_M_Line_Modifier_Interface =
               nSelected_M_Line_Ref.GetComponent<M_Line_Modifier_Interface>();

            Transform nLead_1_Ref = n_M_Line_Modifier_Interface.
                Lead_1_Transform_Reference;

            Transform nLead_1_Ref_Parent = nLead_1_Ref.parent;
            Drag_Method_Caller nLead_1_Ref_Parent_Drag_Method_Caller =
                nLead_1_Ref_Parent.GetComponent<Drag_Method_Caller>();

            // Each -= takes away one matching subscription, so a modifier subscribed twice to one
            // parent stays subscribed once after a single removal.
            nLead_1_Ref_Parent_Drag_Method_Caller.
                Drag_Method_without_Param_Invoker_Ref -=
                n_M_Line_Modifier_Interface.Modify_Properties;

            On_Trigger_Stay_Method_Caller
                nLeadRef1Parent_On_Trigger_Stay_Method_Caller =
                nLead_1_Ref_Parent.GetComponent<On_Trigger_Stay_Method_Caller>();

            nLeadRef1Parent_On_Trigger_Stay_Method_Caller.Method_Invoker_Reference -=
                n_M_Line_Modifier_Interface.Modify_Properties;

            // Lead 2's parent is handled the same way; if both leads share one parent, both pairs
            // of removals act on that parent.
            Transform nLead_2_Ref = n_M_Line_Modifier_Interface.
                Lead_2_Transform_Reference;

            Transform nLead_2_Ref_Parent = nLead_2_Ref.parent;
            Drag_Method_Caller nLead_2_Ref_Parent_Drag_Method_Caller =
                nLead_2_Ref_Parent.GetComponent<Drag_Method_Caller>();

            nLead_2_Ref_Parent_Drag_Method_Caller.
                Drag_Method_without_Param_Invoker_Ref -=
                n_M_Line_Modifier_Interface.Modify_Properties;

            On_Trigger_Stay_Method_Caller
                nLead_2_Ref_Parent_On_Trigger_Stay_Method_Caller =
                nLead_2_Ref_Parent.GetComponent<On_Trigger_Stay_Method_Caller>();

            nLead_2_Ref_Parent_On_Trigger_Stay_Method_Caller.
                Method_Invoker_Reference -=
                n_M_Line_Modifier_Interface.Modify_Properties;
        }
    }
}
