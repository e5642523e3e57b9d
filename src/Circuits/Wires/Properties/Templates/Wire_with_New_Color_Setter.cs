/*
 * Recolors a selected wire's line images and glow images, then queues the wire through its
 * Outdated_Wire_Record_Modifier, so the next Records_Updater flush writes the change. The color
 * reaches both setters by ref. Because it is a by-value Color parameter, any change a setter makes
 * stays in this local copy, so the glow setter sees whatever the line setter left.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier_Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Templates
{
    class Wire_with_New_Color_Setter
    {
        internal void Set(GameObject Selected_Wire_Reference, Color New_Color_Template_Reference)
        {
            Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates.New_Colors_Setter
                Line_Images_New_Colors_Setter_Ref = new Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates.New_Colors_Setter();
            Line_Images_New_Colors_Setter_Ref.Set(Selected_Wire_Reference, ref New_Color_Template_Reference);
            Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates.New_Colors_Setter
                Glow_Images_New_Colors_Setter_Ref = new Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.
                Templates.New_Colors_Setter();
            Glow_Images_New_Colors_Setter_Ref.Set(Selected_Wire_Reference, ref New_Color_Template_Reference);
            Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier Outdated_Wire_Record_Modifier_Ref;
            Outdated_Wire_Record_Modifier_Ref = Selected_Wire_Reference.GetComponent<Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier > ();
            // The wire needs the modifier added by an Outdated_Wire_Record_Modifier creator. If
            // the wire is already queued, Record_Added stops a second insert.
            Outdated_Wire_Record_Modifier_Ref.Try_to_Add_Record();
        }
    }
}
