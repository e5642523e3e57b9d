/*
 * Loads the line sprite from Resources, caches it on the given holder and returns it.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates
{
    internal class Sprite_Creator
    {
        internal Sprite Create(Wires_Lines_Properties_Holder Lines_Properties_Holder_Ref)
        {
            string
                Sprite_Path
                = "Circuits/Wires/Lines/Image File";
            // A missing sprite at this path gives null, which is cached and returned as is.
            Sprite
                Sprite_Reference
                = Resources.Load<Sprite>(Sprite_Path);

            Lines_Properties_Holder_Ref.Images_Sprite_Reference = Sprite_Reference;

            return
                Sprite_Reference;
        }
    }
}
