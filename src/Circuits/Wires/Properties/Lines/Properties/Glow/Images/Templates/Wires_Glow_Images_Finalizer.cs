/*
 * Unloads the shared glow sprite when the wires being deleted make up every child of their holder.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates
{
    internal class Wires_Glow_Images_Finalizer
    {
        internal void Finalize(GameObject[] Deleting_Wires_Array_Ref)
        {
            Transform
                Editor_Wires_Holder_Transform
                = Deleting_Wires_Array_Ref[0].transform.parent;

            // Assumes all wires share element 0's holder, and an empty array throws above.
            // Example: 3 children with 3 deleting unloads the sprite; 3 children with 2 deleting
            // keeps it.
            if (Editor_Wires_Holder_Transform.childCount == Deleting_Wires_Array_Ref.Length)
            {
                Sprite_Destroyer
                    Glow_Sprite_Destroyer
                    = new Sprite_Destroyer();
                Glow_Sprite_Destroyer.Destroy(Editor_Wires_Holder_Transform);
            }
        }
    }
}
