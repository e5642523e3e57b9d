/*
 * Gives each segment of one wire its glow look: the holder's cached glow sprite, the segment's own
 * colour and sliced drawing. The sprite is loaded through Sprite_Creator only when the holder has
 * none cached, so wires in one holder share one load.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates
{
    internal class Wire_Glow_Images_Initializer
    {
        internal void Initialize(GameObject Editable_Wire_Reference)
        {
            Transform
                Editor_Wire_Holder_Transform
                = Editable_Wire_Reference.transform.parent;
            Wires_Lines_Properties_Holder
                Lines_Properties_Holder_Ref
                = Editor_Wire_Holder_Transform.GetComponent<Wires_Lines_Properties_Holder>();
            Sprite
                Image_Sprite_Reference
                = Lines_Properties_Holder_Ref.Glow_Images_Sprite_Reference;
            if (Image_Sprite_Reference == null)
            {
                Sprite_Creator
                    Glow_Sprite_Creator
                    = new Sprite_Creator();
                Image_Sprite_Reference = Glow_Sprite_Creator.Create(Lines_Properties_Holder_Ref);
            }

            foreach (Transform
                Child_Transform
                in Editable_Wire_Reference.transform)
            {
                /*Get component that renderes current tint color.*/
                Image
                    Contours_Image
                    = Child_Transform.GetComponent<Image>();
                // Each segment's first child carries the glow Image; a segment without children
                // throws here.
                Transform
                    Child_Child_Transform
                    = Child_Transform.GetChild(0);
                Image
                    Child_Child_Image
                    = Child_Child_Transform.GetComponent<Image>();
                Child_Child_Image.sprite = Image_Sprite_Reference;
                // Color is a struct, so the glow gets a copy, and a later segment recolour needs
                // the glow colour setter.
                Child_Child_Image.color = Contours_Image.color;
                // Sliced drawing keeps the sprite's borders fixed while the centre stretches to
                // the glow rect set by the sizes initializer.
                Child_Child_Image.type = Image.Type.Sliced;
            }
        }
    }
}
