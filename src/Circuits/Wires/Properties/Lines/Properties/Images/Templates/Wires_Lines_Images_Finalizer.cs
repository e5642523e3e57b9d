/*
 * Tears down line-image state for several wires at once. The holder's line sprite is unloaded when
 * the wires make up all its children, and each wire's colour row is deleted.
 */
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates
{
    internal class Wires_Lines_Images_Finalizer
    {
        internal void Finalize(GameObject[] Deleting_Wires_Array_Ref, Connection Connection_Reference)
        {
            // Only element 0's parent is checked, so all wires must share that holder; an empty
            // array throws here.
            Transform
                Editor_Wires_Holder_Transform
                = Deleting_Wires_Array_Ref[0].transform.parent;

            if (Editor_Wires_Holder_Transform.childCount == Deleting_Wires_Array_Ref.Length)
            {
                Sprite_Destroyer
                    Image_Sprite_Destroyer
                    = new Sprite_Destroyer();
                Image_Sprite_Destroyer.Destroy(Editor_Wires_Holder_Transform);
            }

            Colors_Records_Deleter
                Wire_Images_Colors_Records_Deleter
                = new Colors_Records_Deleter();
            Wire_Images_Colors_Records_Deleter.Delete(Deleting_Wires_Array_Ref, Connection_Reference);
        }
    }
}
