/*
 * Adds a Double_Click_Method_Caller to one editable component and binds it to Initialize on the
 * component's Selected_Component_Initializer_Interface, which must already be attached for the
 * binding to succeed.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters.Template;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates
{
    class Double_Click_Method_Caller_Creator
    {
        internal void Create(GameObject Editable_Component_Reference)
        {
            var Double_Click_Method_Caller =
                Editable_Component_Reference.AddComponent<Double_Click_Method_Caller>();
            var Selected_Component_Initializer_Interface =
                Editable_Component_Reference.GetComponent<Selected_Component_Initializer_Interface>();
            Double_Click_Method_Caller.Method_Invoker_Ref +=
                new Circuits.Templates.Non_Parameterized_Invoker(Selected_Component_Initializer_Interface.Initialize);
        }
    }
}
