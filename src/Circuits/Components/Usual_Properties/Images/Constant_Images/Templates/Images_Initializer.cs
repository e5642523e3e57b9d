/*
 * Gives every component in an array the same constant image. It loads the sprite once, for the
 * first element's tag, and assigns that sprite to each element's Image component.
 */
using System.Collections.Generic;
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates
{
    class Images_Initializer
    {
        public Images_Initializer() { }

        internal void Initialize(GameObject[] Common_Components_Array_Ref)
        {
            // The array must not be empty, since element 0 is used here. All elements are assumed
            // to share this parent and this tag.
            Transform Containers_Transform = Common_Components_Array_Ref[0].transform.parent;
            Sprites_Dictionaries_Holder Sprites_Dictionaries_Holder_Ref = Containers_Transform.GetComponent<Sprites_Dictionaries_Holder>();

            Dictionary<string, Sprite> Sprites_Dictionary_Ref = Sprites_Dictionaries_Holder_Ref.Get_Sprites_Dictionary_Ref();

            Sprite_Creator Sprite_Creator_Instance = new Sprite_Creator();
            // Sprite_Creator adds the tag with Dictionary.Add, so this call throws
            // ArgumentException if the tag is already in the dictionary.
            Sprite Sprite_Ref = Sprite_Creator_Instance.Create(Common_Components_Array_Ref[0].tag, Sprites_Dictionary_Ref);

            for (int Count = 0; Count < Common_Components_Array_Ref.Length; Count++)
            {
                GameObject GO = Common_Components_Array_Ref[Count];

                Image Image_Ref = GO.GetComponent<Image>();
                Image_Ref.sprite = Sprite_Ref;
            }
        }
    }
}
