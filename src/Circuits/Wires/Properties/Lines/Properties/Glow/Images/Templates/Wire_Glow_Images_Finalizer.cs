/*
 * Unloads the shared glow sprite when the selected wire is the last child of its holder.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates
{
    internal class Wire_Glow_Images_Finalizer
    {
        internal void Finalize(GameObject Selected_Wire_Reference)
        {
            Transform
                Editor_Wires_Holder_Transform
                = Selected_Wire_Reference.transform.parent;

            // The count includes the selected wire itself, so 1 means no other wire in the holder
            // is left to use the sprite.
            if (Editor_Wires_Holder_Transform.childCount == 1)
            {
                Sprite_Destroyer
                    Glow_Sprite_Destroyer
                    = new Sprite_Destroyer();
                Glow_Sprite_Destroyer.Destroy(Editor_Wires_Holder_Transform);
            }
        }
    }
}
