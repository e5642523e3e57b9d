/*
 * Attaches an Outdated_Wire_Record_Modifier to one wire. Its Try_to_Add_Record is subscribed to
 * the drag-end and trigger-exit invokers on the parents of both lead transforms, so ending a drag
 * or a trigger exit on either lead queues the wire for a record update. Each call adds one
 * component and four subscriptions. Outdated_Wire_Record_Modifier_Finalizer removes the same four
 * handlers.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier_Templates
{
    class Outdated_Wire_Record_Modifier_Creator
    {
        /// <summary>
        /// Both lead transforms need a parent that carries a Drag_Method_Caller and an
        /// On_Trigger_Exit_Method_Caller. Otherwise GetComponent gives null and the += dereference
        /// fails.
        /// </summary>
        internal void Create(GameObject Editable_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref)
        {
            Outdated_Wire_Record_Modifier Outdated_Wire_Record_Modifier_Ref = Editable_Wire_Reference.AddComponent<Outdated_Wire_Record_Modifier>();
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller Drag_Method_Caller_Ref;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller On_Trigger_Exit_Method_Caller_Ref;
            // The event callers live on the lead's parent, not on the transform that was passed
            // in.
            Transform Lead_1_Transform_Ref = Editable_Lead_1_Transform_Ref.parent;
            Drag_Method_Caller_Ref = Lead_1_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller > ();
            // += appends to any handlers already present, so several wires sharing a lead each get
            // their own Try_to_Add_Record call.
            Drag_Method_Caller_Ref.Drag_End_Method_Invoker_Ref += new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker(Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
            On_Trigger_Exit_Method_Caller_Ref = Lead_1_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller > ();
            On_Trigger_Exit_Method_Caller_Ref.Method_Invoker_Reference += new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker(Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
            // Lead 2 is handled the same way, with the same two invokers, bound to the same
            // modifier instance.
            Transform Lead_2_Transform_Ref = Editable_Lead_2_Transform_Ref.parent;
            Drag_Method_Caller_Ref = Lead_2_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller > ();
            Drag_Method_Caller_Ref.Drag_End_Method_Invoker_Ref += new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker(Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
            On_Trigger_Exit_Method_Caller_Ref = Lead_2_Transform_Ref.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller > ();
            On_Trigger_Exit_Method_Caller_Ref.Method_Invoker_Reference += new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker(Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
        }
    }
}
