/*
 * Builds the glow of one editable HVH wire in two steps. HVH_Wire_Glow_Sizes_Initializer first
 * sets the offsets of each segment's glow rect. Wire_Glow_Images_Initializer then gives each glow
 * the shared sprite, its segment's colour and sliced drawing.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Sizes.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates
{
    internal class HVH_Wire_Lines_Glow_Initializer
    {
        internal void Initialize(GameObject Editable_HVH_Wire_Reference)
        {
            HVH_Wire_Glow_Sizes_Initializer
                Editable_HVH_Wire_Glow_Sizes_Initializer
                = new HVH_Wire_Glow_Sizes_Initializer();
            Editable_HVH_Wire_Glow_Sizes_Initializer.Initialize(Editable_HVH_Wire_Reference);

            Wire_Glow_Images_Initializer
                Editable_Wire_Glow_Image_Initializer
                = new Wire_Glow_Images_Initializer();
            Editable_Wire_Glow_Image_Initializer.Initialize(Editable_HVH_Wire_Reference);
        }
    }
}
