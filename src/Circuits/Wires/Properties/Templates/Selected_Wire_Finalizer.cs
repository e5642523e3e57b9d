/*
 * Clears a wire's selection visuals. It destroys the markers built during selection and calls the
 * glow scales setter with 1, where Selected_Wire_Initializer passes 0. The method name FInalize is
 * how callers must spell it.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Markers.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Templates
{
    class Selected_Wire_Finalizer
    {
        internal void FInalize(Transform Selected_Wire_Transform_Reference)
        {
            Markers_Destroyer Selected_Wire_Markers_Destroyer_Ref = new Markers_Destroyer();
            Selected_Wire_Markers_Destroyer_Ref.Destroy(Selected_Wire_Transform_Reference);
            Selected_Wire_Glow_Scales_Setter Selected_Wire_Glow_Scales_Setter_Ref = new Selected_Wire_Glow_Scales_Setter();
            Selected_Wire_Glow_Scales_Setter_Ref.Set_Active_Flags(Selected_Wire_Transform_Reference, 1);
        }
    }
}
