/*
 * Sets up the line images of one new wire and records its colour. Every segment gets the holder's
 * shared line sprite, loaded only when none is cached, and a fixed red tint; then a colour row is
 * inserted for the wire.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates
{
    internal class Wire_Lines_Images_Initializer
    {
        internal void Initialize(GameObject Editable_Wire_Reference, Connection Connection_Reference)
        {
            Transform
                Editor_Wire_Holder_Transform
                = Editable_Wire_Reference.transform.parent;
            Wires_Lines_Properties_Holder
                Lines_Properties_Holder_Ref
                = Editor_Wire_Holder_Transform.GetComponent<Wires_Lines_Properties_Holder>();
            Sprite
                Image_Sprite_Reference
                = Lines_Properties_Holder_Ref.Images_Sprite_Reference;
            // The first wire in a holder loads the sprite, and later wires reuse the cached one.
            if (Image_Sprite_Reference == null)
            {
                Sprite_Creator
                    Lines_Sprite_Creator
                    = new Sprite_Creator();
                Image_Sprite_Reference = Lines_Sprite_Creator.Create(Lines_Properties_Holder_Ref);
            }

            foreach (Transform
                Child_Transform
                in Editable_Wire_Reference.transform)
            {
                /*Get component that renderes current tint color.*/
                Image
                    Child_Image
                    = Child_Transform.GetComponent<Image>();
                Child_Image.sprite = Image_Sprite_Reference;
                // Divides every component by 255: 214/255 ≈ 0.839, 2/255 ≈ 0.008, and alpha
                // 255/255 = 1.
                Child_Image.color = (new Color(214, 2, 2, 255) / 255);
            }

            // Runs after the tint is set, since the record creator reads the colour back from the
            // first segment.
            Colors_Record_Creator
                Created_Wire_Colors_Record_Creator
                = new Colors_Record_Creator();
            Created_Wire_Colors_Record_Creator.Create(Editable_Wire_Reference, Connection_Reference);
        }
    }
}
