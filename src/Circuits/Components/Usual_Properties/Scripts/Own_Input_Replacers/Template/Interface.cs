/*
 * A contract with one method, implemented by each own-input replacer component.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers.Template
{
    internal interface Interface
    {
        void Try_to_Replace();
    }
}
