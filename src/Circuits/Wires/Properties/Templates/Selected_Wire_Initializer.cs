/*
 * Selects a wire. It stops early when the markers layer at child index 0 already has exactly two
 * children. Otherwise it destroys the circuit's action bar at child index 2, builds a wire action
 * bar for this wire, creates markers, and calls the glow scales setter with 0.
 */
using System;
using UnityEngine;
using Assets.GameObjects.Action_Bars.Wire_Action_Bar.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Markers.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Templates
{
    class Selected_Wire_Initializer
    {
        internal void Initialize(Transform Selected_Wire_Transform_Ref)
        {
            Transform Markers_Layer_Transform = Selected_Wire_Transform_Ref.GetChild(0);
            // With exactly two children under child 0, nothing else is touched. Any other count,
            // including zero, goes on to rebuild the bar and markers.
            if(Markers_Layer_Transform.childCount == 2)
            {
                return;
            }
            // The walk goes from the wire to the wires parent, then the production layer, then the
            // circuit. The action bar is expected at the circuit's child index 2.
            Transform Wires_Parent = Selected_Wire_Transform_Ref.parent;
            Transform Production_Layer = Wires_Parent.parent;
            Transform Circuit_Transform_Ref = Production_Layer.parent;
            Transform Scene_Action_Bar_Transform_Ref = Circuit_Transform_Ref.GetChild(2);
            // Destroy is deferred to the end of the frame, so the old bar still exists while
            // Wire_Action_Bar_Creator runs below.
            UnityEngine.Object.Destroy(Scene_Action_Bar_Transform_Ref.gameObject);
            Wire_Action_Bar_Creator Wire_Action_Bar_Creator_Ref = new Wire_Action_Bar_Creator();
            Wire_Action_Bar_Creator_Ref.Create(Circuit_Transform_Ref, Selected_Wire_Transform_Ref.gameObject);
            Markers_Creator Markers_Creator_Ref = new Markers_Creator();
            Markers_Creator_Ref.Create(Selected_Wire_Transform_Ref);
            Selected_Wire_Glow_Scales_Setter Selected_Wire_Glow_Scales_Setter_Ref = new Selected_Wire_Glow_Scales_Setter();
            Selected_Wire_Glow_Scales_Setter_Ref.Set_Active_Flags(Selected_Wire_Transform_Ref, 0);
        }
    }
}
