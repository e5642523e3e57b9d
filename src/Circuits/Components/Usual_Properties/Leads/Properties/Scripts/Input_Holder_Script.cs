/*
 * Keeps an Input reference on a lead's GameObject; the using alias selects the project's Input
 * type over UnityEngine.Input.
 */
using Input = Assets.GameObjects.Circuits.Components.Usual_Properties.Templates.Input;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts
{
    class Input_Holder_Script : MonoBehaviour
    {
        internal Input Input_Reference;
    }
}
