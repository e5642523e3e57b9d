/*
 * Builds the glow for an array of HVH wires: each wire's glow offsets are set first, then every
 * glow gets the holder's shared sprite, its segment's colour and sliced drawing. The image step
 * reads element 0, so the array must not be empty.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Sizes.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates
{
    internal class HVH_Wires_Lines_Glow_Initializer
    {
        internal void Initialize(GameObject[] HVH_Wires_Array_Reference)
        {
            HVH_Wires_Glow_Sizes_Initializer
                HVH_Wires_Glow_Sizes_Initializer
                = new HVH_Wires_Glow_Sizes_Initializer();
            HVH_Wires_Glow_Sizes_Initializer.Initialize(HVH_Wires_Array_Reference);

            Wires_Glow_Images_Initializer
                HVH_Wires_Glow_Image_Initializer
                = new Wires_Glow_Images_Initializer();
            HVH_Wires_Glow_Image_Initializer.Initialize(HVH_Wires_Array_Reference);
        }
    }
}
