/*
 * Gives every switch in the array its own Click_Method_Caller. A single click runs that switch's
 * Switch_Main_Script.Main_Method and a double click runs its selection initializer's Initialize.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters.Template;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Click_Method_Caller_Templates
{
    class Editable_Switches_Click_Method_Callers_Creator
    {
        internal void Create(GameObject[] Switches_Array_Reference)
        {
            for (int i = 0; i < Switches_Array_Reference.Length; i++)
            {
                GameObject Component_Reference = Switches_Array_Reference[i];
                var Click_Method_Caller =
                    Component_Reference.AddComponent<Click_Method_Caller>();
                // Each switch must already carry Switch_Main_Script and a
                // Selected_Component_Initializer_Interface; a missing one makes binding its method
                // throw and stops the loop partway through.
                var Switch_Main_Script = Component_Reference.GetComponent<Switch_Main_Script>();
                Click_Method_Caller.Single_Click_Method_Invoker_Ref +=
                    new Circuits.Templates.Non_Parameterized_Invoker(Switch_Main_Script.Main_Method);
                var Selected_Component_Initializer_Interface =
                    Component_Reference.GetComponent<Selected_Component_Initializer_Interface>();
                // The bindings are per object, so a double click on one switch never initializes
                // another.
                Click_Method_Caller.Double_Click_Method_Invoker_Ref +=
                    new Circuits.Templates.Non_Parameterized_Invoker(
                        Selected_Component_Initializer_Interface.Initialize);
            }
        }
    }
}
