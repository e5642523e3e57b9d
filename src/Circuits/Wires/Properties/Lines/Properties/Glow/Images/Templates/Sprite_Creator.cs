/*
 * Loads the glow sprite from Resources, caches it on the given holder and returns it.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates
{
    internal class Sprite_Creator
    {
        internal Sprite Create(Wires_Lines_Properties_Holder Lines_Properties_Holder_Ref)
        {
            string
                Sprite_Path
                = "Circuits/Wires/Lines/Glow/Image File";
            // Resources.Load returns null when no sprite exists at the path, and that null is then
            // cached and returned.
            Sprite
                Sprite_Reference
                = Resources.Load<Sprite>(Sprite_Path);

            Lines_Properties_Holder_Ref.Glow_Images_Sprite_Reference = Sprite_Reference;

            return
                Sprite_Reference;
        }
    }
}
