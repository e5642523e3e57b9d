/*
 * Gives every component in the array an On_Trigger_Exit_Method_Caller whose exit event marks that
 * component's position stale and then calls its Try_to_Add_Record.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Scripts;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates
{
    class On_Trigger_Exit_Method_Callers_Creator
    {
        internal void Create(GameObject[] Editable_Components_Array_Ref)
        {
            for (int i = 0; i < Editable_Components_Array_Ref.Length; i++)
            {
                GameObject Editable_Component_Reference =
                    Editable_Components_Array_Ref[i];
                var On_Trigger_Exit_Method_Caller = Editable_Component_Reference.
                    AddComponent<On_Trigger_Exit_Method_Caller>();
                // Each component must carry Position_X_and_Y_Markers_Modifier and
                // Outdated_Component_Record_Modifier; a missing one makes its binding throw and
                // ends the loop early.
                var Position_X_and_Y_Marker_Modifier =
                    Editable_Component_Reference.GetComponent<Position_X_and_Y_Markers_Modifier>();
                var Outdated_Component_Record_Modifier =
                Editable_Component_Reference.GetComponent<
                    Outdated_Component_Record_Modifier>();
                // The marker is subscribed first so that, in delegate order, it is set before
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
}
