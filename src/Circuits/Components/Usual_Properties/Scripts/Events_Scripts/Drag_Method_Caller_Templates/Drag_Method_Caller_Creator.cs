/*
 * Attaches a Drag_Method_Caller to one editable component. Each drag step is passed to
 * Position_X_and_Y_Value_Modifier.Modify_Values, and the end of a drag first flags the position
 * record as stale and then calls Try_to_Add_Record.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Scripts;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates
{
    class Drag_Method_Caller_Creator
    {
        internal void Create
            (GameObject Editable_Component_Reference)
        {
            var Drag_Method_Caller =
                Editable_Component_Reference.AddComponent<Drag_Method_Caller>();
            var Position_X_and_Y_Value_Modifier = Editable_Component_Reference.
                GetComponent<Position_X_and_Y_Value_Modifier>();
            // The parameterless drag invoker is left unbound, which Drag_Method_Caller tolerates
            // through its null check.
            Drag_Method_Caller.Drag_Method_with_Param_Invoker_Ref +=
                new Circuit_Event_Areas.Templates.Single_Parameterized_Invoker
                    (Position_X_and_Y_Value_Modifier.Modify_Values);
            var Position_X_and_Y_Marker_Modifier = Editable_Component_Reference.
                GetComponent<Position_X_and_Y_Markers_Modifier>();
            var Outdated_Component_Record_Modifier =
                Editable_Component_Reference.GetComponent<
                    Outdated_Component_Record_Modifier>();
            // Multicast delegates run in subscription order, so the marker is already true when
            // Try_to_Add_Record runs. All three scripts must be on the object for these bindings.
            Drag_Method_Caller.Drag_End_Method_Invoker_Ref +=
                new Circuits.Templates.Non_Parameterized_Invoker(
                    Position_X_and_Y_Marker_Modifier.Set_X_and_Y_Marker_to_True);
            Drag_Method_Caller.Drag_End_Method_Invoker_Ref +=
                new Circuits.Templates.Non_Parameterized_Invoker(
                    Outdated_Component_Record_Modifier.Try_to_Add_Record);
        }
    }
}
