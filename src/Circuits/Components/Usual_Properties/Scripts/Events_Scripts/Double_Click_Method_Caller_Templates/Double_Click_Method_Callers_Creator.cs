/*
 * Gives every component in the array its own Double_Click_Method_Caller, bound to that same
 * component's Selected_Component_Initializer_Interface.Initialize.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters.Template;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates
{
    class Double_Click_Method_Callers_Creator
    {
        internal void Create(GameObject[] Components_Array_Reference)
        {
            for (int i = 0; i < Components_Array_Reference.Length; i++)
            {
                GameObject Component_Reference = Components_Array_Reference[i];
                var Double_Click_Method_Caller =
                    Component_Reference.AddComponent<Double_Click_Method_Caller>();
                // Each component must already carry that interface; a missing one makes binding
                // its method throw and stops the loop, leaving the remaining components without a
                // caller.
                var Selected_Component_Initializer_Interface =
                    Component_Reference.GetComponent<Selected_Component_Initializer_Interface>();
                Double_Click_Method_Caller.Method_Invoker_Ref +=
                    new Circuits.Templates.Non_Parameterized_Invoker(
                        Selected_Component_Initializer_Interface.Initialize);
            }
        }
    }
}
