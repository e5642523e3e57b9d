/*
 * Does for a batch of wires what Editable_HM_Line_Modifier_Creator does for one: for each wire it
 * adds an HM_Line_Transform_Modifier to child 1, links it to that row's two leads and subscribes
 * its refit to the drag and trigger-stay callers on both leads' parents.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.
    Events_Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers.Templates
{
    using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller;
    class Editable_HM_Lines_Modifiers_Creator
    {
        /// <summary>
        /// Row i of the leads array belongs to wire i, with column 0 as lead 1 and column 1 as lead
        /// 2; the array needs at least as many rows as there are wires and two columns, or indexing
        /// throws IndexOutOfRangeException. An empty wires array does nothing.
        /// </summary>
        internal void Create(GameObject[] Editable_VHV_Wires_Array_Ref,
            GameObject[,] Editable_Leads_Array_Ref)
        {
            for (int i = 0; i < Editable_VHV_Wires_Array_Ref.Length; i++)
            {
                GameObject n_Editable_Left_Lead_Ref =
                Editable_Leads_Array_Ref[i, 0];

                GameObject n_Editable_Right_Lead_Ref =
                    Editable_Leads_Array_Ref[i, 1];

                GameObject n_Editable_VHV_Wire_Ref =
                    Editable_VHV_Wires_Array_Ref[i];

                // Each wire must have at least two children, the one at index 1 being the line
                // stretched between the leads.
                GameObject n_Editable_HM_Line_Ref =
                    n_Editable_VHV_Wire_Ref.transform.GetChild(1).gameObject;

                // A new modifier is added on every call, so repeating Create on the same wires
                // doubles the modifiers and their subscriptions.
                HM_Line_Transform_Modifier n_HM_Line_Modifier =
                    n_Editable_HM_Line_Ref.AddComponent<HM_Line_Transform_Modifier>();

                n_HM_Line_Modifier.Lead_1_Transform_Reference =
                    n_Editable_Left_Lead_Ref.transform;

                n_HM_Line_Modifier.Lead_2_Transform_Reference =
                    n_Editable_Right_Lead_Ref.transform;

                // Each lead's parent needs a Drag_Method_Caller and an
                // On_Trigger_Stay_Method_Caller; Editable_M_Lines_Modifiers_Finalizer later
                // removes these handlers through the stored lead references.
                Transform nLead_1_Ref_Parent = 
                    n_Editable_Left_Lead_Ref.transform.parent;
                Drag_Method_Caller nLead_1_Ref_Parent_Drag_Method_Caller =
                    nLead_1_Ref_Parent.GetComponent<Drag_Method_Caller>();

                nLead_1_Ref_Parent_Drag_Method_Caller.
                    Drag_Method_without_Param_Invoker_Ref +=
                    n_HM_Line_Modifier.Modify_Properties;

                On_Trigger_Stay_Method_Caller
                    nLead_1_Ref_Parent_On_Trigger_Stay_Call =
                    nLead_1_Ref_Parent.
                    GetComponent<On_Trigger_Stay_Method_Caller>();

                nLead_1_Ref_Parent_On_Trigger_Stay_Call.
                    Method_Invoker_Reference +=
                    n_HM_Line_Modifier.Modify_Properties;

                Transform n_Editable_Lead_2_Ref_Parent =
                    n_Editable_Right_Lead_Ref.transform.parent;
                Drag_Method_Caller
                    n_Editable_Lead_2_Ref_Parent_Drag_Method_Caller =
                    n_Editable_Lead_2_Ref_Parent.
                    GetComponent<Drag_Method_Caller>();

                n_Editable_Lead_2_Ref_Parent_Drag_Method_Caller.
                    Drag_Method_without_Param_Invoker_Ref +=
                    n_HM_Line_Modifier.Modify_Properties;

                On_Trigger_Stay_Method_Caller
                    n_Editable_Lead_2_Ref_Parent_On_Trigger_Stay_Call =
                    n_Editable_Lead_2_Ref_Parent.
                    GetComponent<On_Trigger_Stay_Method_Caller>();

                n_Editable_Lead_2_Ref_Parent_On_Trigger_Stay_Call.
                    Method_Invoker_Reference +=
                    n_HM_Line_Modifier.Modify_Properties;
            }
        }
    }
}
