/*
 * A plain data object for an input: its logic value, whether a wire references it, and the
 * GameObject it comes from. The constructor sets only the origin; both flags start false.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Templates
{
    internal class Input
    {
        // Constructor:
        internal Input(GameObject Origin_Reference)
        {
            this.Origin_Reference = Origin_Reference;
        }

        // Attributes:
        internal bool
            Value_Holder,
            Referenced_by_Wire;
        internal GameObject
            Origin_Reference;
    }
}
