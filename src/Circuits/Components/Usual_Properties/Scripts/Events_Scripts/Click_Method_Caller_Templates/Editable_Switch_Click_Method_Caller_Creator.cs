/*
 * Adds a Click_Method_Caller to one editable switch. A single click runs
 * Switch_Main_Script.Main_Method and a double click runs Initialize on the selection initializer.
 * Both scripts must already be attached, because their methods are bound here without null checks.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters.Template;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Click_Method_Caller_Templates
{
    class Editable_Switch_Click_Method_Caller_Creator
    {
        internal void Create(GameObject Editable_Switch_Reference)
        {
            var Click_Method_Caller =
                Editable_Switch_Reference.AddComponent<Click_Method_Caller>();
            var Switch_Main_Script = Editable_Switch_Reference.GetComponent<Switch_Main_Script>();
            // Because Click_Method_Caller waits out its window first, Main_Method runs roughly
            // 0.26 s after a lone click.
            Click_Method_Caller.Single_Click_Method_Invoker_Ref +=
                new Circuits.Templates.Non_Parameterized_Invoker(Switch_Main_Script.Main_Method);
            var Selected_Component_Initializer_Interface =
                Editable_Switch_Reference.GetComponent<Selected_Component_Initializer_Interface>();
            Click_Method_Caller.Double_Click_Method_Invoker_Ref +=
                new Circuits.Templates.Non_Parameterized_Invoker(
                    Selected_Component_Initializer_Interface.Initialize);
        }
    }
}
