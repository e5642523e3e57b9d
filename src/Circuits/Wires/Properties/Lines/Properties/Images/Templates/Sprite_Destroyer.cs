/*
 * Unloads the line sprite cached on a wires holder and clears the field.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates
{
    internal class Sprite_Destroyer
    {
        internal void Destroy(Transform Editor_Wires_Holder_Transform_Ref)
        {
            Wires_Lines_Properties_Holder
                Lines_Properties_Holder_Reference
                = Editor_Wires_Holder_Transform_Ref.GetComponent<Wires_Lines_Properties_Holder>();
            Sprite
                Image_Sprite_Reference
                = Lines_Properties_Holder_Reference.Images_Sprite_Reference;

            Resources.UnloadAsset(Image_Sprite_Reference);
            // With the field null, the next line-image initializer in this holder loads the sprite
            // again rather than reusing an unloaded one.
            Lines_Properties_Holder_Reference.Images_Sprite_Reference = null;
        }
    }
}
