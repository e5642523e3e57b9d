/*
 * A batch form of Outdated_Wire_Record_Modifier_Creator. Each wire in the array gets a new
 * Outdated_Wire_Record_Modifier, and its Try_to_Add_Record is subscribed to the drag-end and
 * trigger-exit invokers on the parents of that wire's two leads. The lead array is indexed [wire,
 * lead]: column 0 is lead 1 and column 1 is lead 2. For example, 3 wires read [0,0], [0,1], [1,0],
 * [1,1], [2,0] and [2,1], giving 3 components and 12 subscriptions.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier_Templates
{
    class Outdated_Wires_Record_Modifiers_Creator
    {
        /// <summary>
        /// Editable_Leads_Array_Ref needs at least as many rows as there are wires and at least two
        /// columns, or indexing throws IndexOutOfRangeException. An empty wire array does nothing.
        /// </summary>
        internal void Create(GameObject[] Editable_Wires_Array_Ref, GameObject[,] Editable_Leads_Array_Ref)
        {
            // The locals are declared once and reused on every iteration. Each one is reassigned
            // before it is read.
            GameObject Wire_Reference;
            GameObject Lead_Reference;
            Transform Lead_Parent_Transform;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller Drag_Method_Caller_Ref;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller
                On_Trigger_Exit_Method_Caller_Ref;
            Outdated_Wire_Record_Modifier Outdated_Wire_Record_Modifier_Ref;
            for (int Wire_Number = 0; Wire_Number < Editable_Wires_Array_Ref.Length; Wire_Number++)
            {
                Wire_Reference = Editable_Wires_Array_Ref[Wire_Number];
                Outdated_Wire_Record_Modifier_Ref = Wire_Reference.AddComponent<Outdated_Wire_Record_Modifier>();
                // Column 0 holds lead 1. Its parent carries the event callers, as in the
                // single-wire creator.
                Lead_Reference = Editable_Leads_Array_Ref[Wire_Number, 0];
                Lead_Parent_Transform = Lead_Reference.transform.parent;
                Drag_Method_Caller_Ref = Lead_Parent_Transform.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller > ();
                Drag_Method_Caller_Ref.Drag_End_Method_Invoker_Ref += new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker
                    (Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
                On_Trigger_Exit_Method_Caller_Ref = Lead_Parent_Transform.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller > ();
                On_Trigger_Exit_Method_Caller_Ref.Method_Invoker_Reference += new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker(Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
                // Column 1 holds lead 2. The same modifier instance is subscribed again, so either
                // lead can mark this wire as outdated.
                Lead_Reference = Editable_Leads_Array_Ref[Wire_Number, 1];
                Lead_Parent_Transform = Lead_Reference.transform.parent;
                Drag_Method_Caller_Ref = Lead_Parent_Transform.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller > ();
                Drag_Method_Caller_Ref.Drag_End_Method_Invoker_Ref += new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker
                    (Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
                On_Trigger_Exit_Method_Caller_Ref = Lead_Parent_Transform.GetComponent < Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller > ();
                On_Trigger_Exit_Method_Caller_Ref.Method_Invoker_Reference += new Assets.GameObjects.Circuits.Templates.Non_Parameterized_Invoker
                    (Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record);
            }
        }
    }
}
