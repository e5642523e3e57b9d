/*
 * A batch form of Outdated_Wire_Record_Modifier_Finalizer, used by the HVH and VHV deleters. For
 * each wire it takes the modifier and the Leads_Transforms_Holder, then unsubscribes
 * Try_to_Add_Record from the drag-end and trigger-exit invokers on both leads' parents. Unlike the
 * batch creator, it reads the leads from each wire's Leads_Transforms_Holder and not from a lead
 * array, so that holder has to point at the same leads used at creation. The modifier components
 * themselves stay attached and are removed only when the wires are destroyed.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier_Templates
{
    class Outdated_Wires_Record_Modifiers_Finalizer
    {
        /// <summary>
        /// Every wire needs both an Outdated_Wire_Record_Modifier and a Leads_Transforms_Holder. An
        /// empty array does nothing.
        /// </summary>
        internal void Finalize(GameObject[] Editable_Wires_Array_Ref)
        {
            // These locals are shared across iterations and are fully reassigned for each wire
            // before use.
            Outdated_Wire_Record_Modifier Outdated_Wire_Record_Modifier_Ref;
            Leads_Transforms_Holder Leads_Transforms_Holder_Ref;
            Transform Lead_1_Transform_Ref;
            Transform Lead_1_Parent_Transform_Ref;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller
                Lead_1_Drag_Method_Caller_Ref;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller
                Lead_1_On_Trigger_Exit_Method_Caller_Ref;
            Transform Lead_2_Transform_Ref;
            Transform Lead_2_Parent_Transform_Ref;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller
                Lead_2_Drag_Method_Caller_Ref;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller
                Lead_2_On_Trigger_Exit_Method_Caller_Ref;
            foreach (GameObject Wire_Reference in Editable_Wires_Array_Ref)
            {
                // The delegates built below bind to this instance. Removal then matches the
                // handlers the creator added for this same wire only, and leaves other wires on
                // shared leads subscribed.
                Outdated_Wire_Record_Modifier_Ref = Wire_Reference.GetComponent < Outdated_Wire_Record_Modifier > ();
                Leads_Transforms_Holder_Ref = Wire_Reference.GetComponent < Leads_Transforms_Holder > ();
                Lead_1_Transform_Ref = Leads_Transforms_Holder_Ref.Lead_1_Transform_Ref;
                Lead_1_Parent_Transform_Ref = Lead_1_Transform_Ref.parent;
                Lead_1_Drag_Method_Caller_Ref = Lead_1_Parent_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller > ();
                // The -= uses a new delegate that compares equal by target and method, so it
                // removes the subscribed entry. Nothing changes if there was none.
                Lead_1_Drag_Method_Caller_Ref.Drag_End_Method_Invoker_Ref -= new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker
                    (Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
                Lead_1_On_Trigger_Exit_Method_Caller_Ref =
                    Lead_1_Parent_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller > ();
                Lead_1_On_Trigger_Exit_Method_Caller_Ref.Method_Invoker_Reference -= new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker
                    (Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
                // Lead 2 follows the same pattern through its own parent.
                Lead_2_Transform_Ref = Leads_Transforms_Holder_Ref.Lead_2_Transform_Ref;
                Lead_2_Parent_Transform_Ref = Lead_2_Transform_Ref.parent;
                Lead_2_Drag_Method_Caller_Ref =
                    Lead_2_Parent_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller > ();
                Lead_2_Drag_Method_Caller_Ref.Drag_End_Method_Invoker_Ref -= new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker(Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
                Lead_2_On_Trigger_Exit_Method_Caller_Ref = Lead_2_Parent_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller > ();
                Lead_2_On_Trigger_Exit_Method_Caller_Ref.Method_Invoker_Reference -= new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker(Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
            }
        }
    }
}
