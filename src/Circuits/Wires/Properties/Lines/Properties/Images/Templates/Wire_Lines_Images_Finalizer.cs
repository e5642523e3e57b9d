/*
 * Tears down the line-image state of one wire. The holder's shared line sprite is unloaded if this
 * wire is the holder's only child, and the wire's colour row is deleted by name.
 */
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates
{
    internal class Wire_Lines_Images_Finalizer
    {
        internal void Finalize(GameObject Selected_Wire_Reference, Connection Connection_Reference)
        {
            Transform
                Editor_Wires_Holder_Transform
                = Selected_Wire_Reference.transform.parent;

            // The count includes this wire, so 1 means no other wire in the holder still uses the
            // sprite.
            if (Editor_Wires_Holder_Transform.childCount == 1)
            {
                Sprite_Destroyer
                    Image_Sprite_Destroyer
                    = new Sprite_Destroyer();
                Image_Sprite_Destroyer.Destroy(Editor_Wires_Holder_Transform);
            }

            Colors_Record_Deleter
                Wire_Images_Colors_Record_Deleter
                = new Colors_Record_Deleter();
            Wire_Images_Colors_Record_Deleter.Delete(Selected_Wire_Reference.name, Connection_Reference);
        }
    }
}
