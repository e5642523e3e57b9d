/*
 * Does for a whole array of wires what the single-wire glow image initializer does for one. Every
 * segment's glow child gets the holder's shared glow sprite, the segment's colour and sliced
 * drawing. The sprite is loaded only if the holder has none cached.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates
{
    internal class Wires_Glow_Images_Initializer
    {
        internal void Initialize(GameObject[] Wires_Array_Reference)
        {
            // Only element 0's parent is read, so all wires are assumed to share that holder, and
            // an empty array throws.
            Transform
                Editor_Wire_Holder_Transform
                = Wires_Array_Reference[0].transform.parent;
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

            foreach (GameObject
                Wire_Reference
                in Wires_Array_Reference)
            {
                foreach (Transform
                    Child_Transform
                    in Wire_Reference.transform)
                {
                    /*Get component that renderes current tint color.*/
                    Image
                        Contours_Image
                        = Child_Transform.GetComponent<Image>();
                    // The glow Image sits on each segment's first child; a childless segment
                    // throws.
                    Transform
                        Child_Child_Transform
                        = Child_Transform.GetChild(0);
                    Image
                        Child_Child_Image
                        = Child_Child_Transform.GetComponent<Image>();
                    Child_Child_Image.sprite = Image_Sprite_Reference;
                    // Copies the colour by value, so the glow keeps this tint until it is set
                    // again.
                    Child_Child_Image.color = Contours_Image.color;
                    Child_Child_Image.type = Image.Type.Sliced;
                }
            }
        }
    }
}
