/*
 * Builds the glow of one editable VHV wire in two steps. VHV_Wire_Glow_Sizes_Initializer first
 * sets offsets for vertical end segments and a horizontal centre. Wire_Glow_Images_Initializer
 * then gives each glow the shared sprite, its segment's colour and sliced drawing.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Sizes.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates
{
    internal class VHV_Wire_Lines_Glow_Initializer
    {
        internal void Initialize(GameObject Editable_VHV_Wire_Reference)
        {
            VHV_Wire_Glow_Sizes_Initializer
                Editable_VHV_Wire_Glow_Sizes_Initializer
                = new VHV_Wire_Glow_Sizes_Initializer();
            Editable_VHV_Wire_Glow_Sizes_Initializer.Initialize(Editable_VHV_Wire_Reference);

            Wire_Glow_Images_Initializer
                Editable_Wire_Glow_Image_Initializer
                = new Wire_Glow_Images_Initializer();
            Editable_Wire_Glow_Image_Initializer.Initialize(Editable_VHV_Wire_Reference);
        }
    }
}
