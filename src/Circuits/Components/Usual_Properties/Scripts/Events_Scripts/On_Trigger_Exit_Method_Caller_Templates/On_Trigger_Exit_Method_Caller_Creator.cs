/*
 * Binds one editable component's trigger-exit event so that it first flags the position record as
 * stale and then calls Try_to_Add_Record. Both scripts must already be attached.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Scripts;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates
{
    class On_Trigger_Exit_Method_Caller_Creator
    {
        internal void Create
            (GameObject Editable_Component_Reference)
        {
            var On_Trigger_Exit_Method_Caller =
                Editable_Component_Reference.AddComponent<On_Trigger_Exit_Method_Caller>();
            var Position_X_and_Y_Marker_Modifier =
                Editable_Component_Reference.GetComponent<Position_X_and_Y_Markers_Modifier>();
            var Outdated_Component_Record_Modifier =
                Editable_Component_Reference.GetComponent<
                    Outdated_Component_Record_Modifier>();
            // The subscription order fixes the call order: the marker is true before
            // Try_to_Add_Record runs.
            On_Trigger_Exit_Method_Caller.Method_Invoker_Reference +=
                new Circuits.Templates.Non_Parameterized_Invoker(
                    Position_X_and_Y_Marker_Modifier.Set_X_and_Y_Marker_to_True);
            On_Trigger_Exit_Method_Caller.Method_Invoker_Reference +=
                new Circuits.Templates.Non_Parameterized_Invoker(
                    Outdated_Component_Record_Modifier.Try_to_Add_Record);
        }
    }
}
