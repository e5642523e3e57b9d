/*
 * Detaches the middle line of each wire in a batch: for every wire it reads the
 * M_Line_Modifier_Interface on child 1 and removes that component's Modify_Properties from the
 * drag and trigger-stay callers on both of its leads' parents, leaving the components in place.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers.Templates
{
    using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller;
    class Editable_M_Lines_Modifiers_Finalizer
    {
        internal void Finalize(GameObject[] Deleting_Wires_Array_Ref)
        {
            // An empty array does nothing; each wire must have at least two children and a
            // component implementing M_Line_Modifier_Interface on child 1.
            foreach (GameObject n_Editable_HVH_Wire_Ref in
                Deleting_Wires_Array_Ref)
            {
                GameObject nEditable_M_Line_Ref =
                    n_Editable_HVH_Wire_Ref.transform.GetChild(1).gameObject;

                M_Line_Modifier_Interface n_M_Line_Modifier_Interface =
                    nEditable_M_Line_Ref.GetComponent<M_Line_Modifier_Interface>();

                // The leads come from the modifier itself, not from an array, so removal reaches
                // the same parents only if these references were not changed after the
                // subscriptions were made.
                Transform nLead_1_Ref = n_M_Line_Modifier_Interface.
                    Lead_1_Transform_Reference;

                Transform nLead_1_Ref_Parent = nLead_1_Ref.parent;
                Drag_Method_Caller nLead_1_Ref_Parent_Drag_Method_Caller =
                    nLead_1_Ref_Parent.GetComponent<Drag_Method_Caller>();

                // Each -= removes one matching subscription, so finalising a wire a second time
                // finds nothing left to remove.
                nLead_1_Ref_Parent_Drag_Method_Caller.
                    Drag_Method_without_Param_Invoker_Ref -=
                    n_M_Line_Modifier_Interface.Modify_Properties;

                On_Trigger_Stay_Method_Caller
                    nLeadRef1Parent_On_Trigger_Stay_Method_Caller =
                    nLead_1_Ref_Parent.GetComponent<On_Trigger_Stay_Method_Caller>();

                nLeadRef1Parent_On_Trigger_Stay_Method_Caller.
                    Method_Invoker_Reference -=
                    n_M_Line_Modifier_Interface.Modify_Properties;

                Transform nLead_2_Ref = n_M_Line_Modifier_Interface.
                    Lead_2_Transform_Reference;

                // Both lead parents need a Drag_Method_Caller and an
                // On_Trigger_Stay_Method_Caller.
                Transform nLead_2_Ref_Parent = nLead_2_Ref.parent;
                Drag_Method_Caller nLead_2_Ref_Parent_Drag_Method_Caller =
                    nLead_2_Ref_Parent.GetComponent<Drag_Method_Caller>();

                nLead_2_Ref_Parent_Drag_Method_Caller.
                    Drag_Method_without_Param_Invoker_Ref -=
                    n_M_Line_Modifier_Interface.Modify_Properties;

                On_Trigger_Stay_Method_Caller
                    nLead_2_Ref_Parent_On_Trigger_Stay_Method_Caller =
                    nLead_2_Ref_Parent.
                    GetComponent<On_Trigger_Stay_Method_Caller>();

                nLead_2_Ref_Parent_On_Trigger_Stay_Method_Caller.
                    Method_Invoker_Reference -=
                    n_M_Line_Modifier_Interface.Modify_Properties;
            }
        }
    }
}
