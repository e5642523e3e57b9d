/*
 * A contract with one method, Initialize, implemented by each selected-component initializer.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters.Template
{
    internal interface Selected_Component_Initializer_Interface
    {
        void Initialize();
    }
}
