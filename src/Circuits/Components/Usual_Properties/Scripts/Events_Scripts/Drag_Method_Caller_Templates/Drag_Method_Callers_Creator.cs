/*
 * Does for every component in the array what Drag_Method_Caller_Creator does for one: each drag
 * step moves values through Modify_Values, and the end of a drag marks the position stale and then
 * calls Try_to_Add_Record.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Scripts;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates
{
    class Drag_Method_Callers_Creator
    {
        internal void Create(GameObject[] Editable_Components_Array_Ref)
        {
            for (int i = 0; i < Editable_Components_Array_Ref.Length; i++)
            {
                GameObject Editable_Component_Reference =
                    Editable_Components_Array_Ref[i];
                var Drag_Method_Caller =
                    Editable_Component_Reference.
                        AddComponent<Drag_Method_Caller>();
                // Each component must carry Position_X_and_Y_Value_Modifier,
                // Position_X_and_Y_Markers_Modifier and Outdated_Component_Record_Modifier. A
                // missing one makes its binding throw and stops the loop partway through the
                // array.
                var Position_X_and_Y_Value_Modifier = Editable_Component_Reference.
                    GetComponent<Position_X_and_Y_Value_Modifier>();
                Drag_Method_Caller.Drag_Method_with_Param_Invoker_Ref +=
                    new Circuit_Event_Areas.Templates.Single_Parameterized_Invoker
                        (Position_X_and_Y_Value_Modifier.Modify_Values);
                var Position_X_and_Y_Marker_Modifier = Editable_Component_Reference.
                    GetComponent<Position_X_and_Y_Markers_Modifier>();
                var Outdated_Component_Record_Modifier =
                Editable_Component_Reference.GetComponent<
                    Outdated_Component_Record_Modifier>();
                // The marker is subscribed before Try_to_Add_Record so that it is set first at
                // drag end, since multicast delegates run in subscription order.
                Drag_Method_Caller.Drag_End_Method_Invoker_Ref += 
                    new Circuits.Templates.Non_Parameterized_Invoker(
                        Position_X_and_Y_Marker_Modifier.Set_X_and_Y_Marker_to_True);
                Drag_Method_Caller.Drag_End_Method_Invoker_Ref +=
                    new Circuits.Templates.Non_Parameterized_Invoker(
                        Outdated_Component_Record_Modifier.Try_to_Add_Record);
            }
        }
    }
}
