/*
 * Builds the glow for an array of VHV wires, first setting offsets for vertical end segments and a
 * horizontal centre. Every glow then gets the holder's shared sprite, its segment's colour and
 * sliced drawing. An empty array throws in the image step, which reads element 0.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Sizes.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates
{
    internal class VHV_Wires_Lines_Glow_Initializer
    {
        internal void Initialize(GameObject[] VHV_Wires_Array_Reference)
        {
            VHV_Wires_Glow_Sizes_Initializer
                VHV_Wires_Glow_Sizes_Initializer
                = new VHV_Wires_Glow_Sizes_Initializer();
            VHV_Wires_Glow_Sizes_Initializer.Initialize(VHV_Wires_Array_Reference);

            Wires_Glow_Images_Initializer
                VHV_Wires_Glow_Image_Initializer
                = new Wires_Glow_Images_Initializer();
            VHV_Wires_Glow_Image_Initializer.Initialize(VHV_Wires_Array_Reference);
        }
    }
}
