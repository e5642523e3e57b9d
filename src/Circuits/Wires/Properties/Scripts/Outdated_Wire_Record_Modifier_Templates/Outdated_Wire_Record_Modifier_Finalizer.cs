/*
 * Undoes Outdated_Wire_Record_Modifier_Creator for a single wire. It finds the wire's modifier and
 * lead transforms, then removes Try_to_Add_Record from the drag-end and trigger-exit invokers on
 * each lead's parent. The modifier component stays on the wire. Removal works with a freshly built
 * delegate because delegates compare equal when their target and method match, so the instance
 * subscribed by the creator is found.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier_Templates
{
    class Outdated_Wire_Record_Modifier_Finalizer
    {
        internal void Finalize(GameObject Editable_Wire_Reference)
        {
            // Must run while the component still exists, before the wire is destroyed, because
            // every removal below is bound to this instance.
            Outdated_Wire_Record_Modifier Outdated_Wire_Record_Modifier_Ref = Editable_Wire_Reference.GetComponent < Outdated_Wire_Record_Modifier > ();
            // The leads come from Leads_Transforms_Holder instead of parameters. The holder has to
            // refer to the same lead transforms that were passed to the creator, or the handlers
            // stay subscribed on the original leads.
            Leads_Transforms_Holder Leads_Transforms_Holder_Ref = Editable_Wire_Reference.GetComponent < Leads_Transforms_Holder > ();
            Transform Lead_1_Transform_Ref = Leads_Transforms_Holder_Ref.Lead_1_Transform_Ref;
            Transform Lead_1_Parent_Transform_Ref = Lead_1_Transform_Ref.parent;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller Lead_1_Drag_Method_Caller_Ref = Lead_1_Parent_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller > ();
            // -= removes one matching entry. If this modifier was never subscribed, the invocation
            // list is left as it is.
            Lead_1_Drag_Method_Caller_Ref.Drag_End_Method_Invoker_Ref -= new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker(Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller
                Lead_1_On_Trigger_Exit_Method_Caller_Ref = Lead_1_Parent_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller > ();
            Lead_1_On_Trigger_Exit_Method_Caller_Ref.Method_Invoker_Reference -= new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker
                (Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
            // The same two removals are repeated for lead 2's parent.
            Transform Lead_2_Transform_Ref = Leads_Transforms_Holder_Ref.Lead_2_Transform_Ref;
            Transform Lead_2_Parent_Transform_Ref = Lead_2_Transform_Ref.parent;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller
                Lead_2_Drag_Method_Caller_Ref = Lead_2_Parent_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller > ();
            Lead_2_Drag_Method_Caller_Ref.Drag_End_Method_Invoker_Ref -= new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker(Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller Lead_2_On_Trigger_Exit_Method_Caller_Ref =
                Lead_2_Parent_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller > ();
            Lead_2_On_Trigger_Exit_Method_Caller_Ref.Method_Invoker_Reference -= new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker
                (Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
        }
    }
}
