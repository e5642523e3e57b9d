/*
 * Gives one component its constant image. It looks up a cached sprite by the component's tag in
 * the dictionary held by the parent container. If that lookup yields null, it loads and caches the
 * sprite, then assigns it to the component's Image.
 */
using System.Collections.Generic;
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates
{
    class Image_Initializer
    {
        public Image_Initializer() { }

        internal void Initialize(GameObject Component_Reference)
        {
            Transform Containers_Transform = Component_Reference.transform.parent;
            Sprites_Dictionaries_Holder Sprites_Dictionaries_Holder_Ref = Containers_Transform.GetComponent<Sprites_Dictionaries_Holder>();

            Dictionary<string, Sprite> Sprites_Dictionary_Ref = Sprites_Dictionaries_Holder_Ref.Get_Sprites_Dictionary_Ref();

            // Sprite_Ref is null both when the tag is missing and when a null sprite was cached
            // earlier, for example after a failed load.
            Sprites_Dictionary_Ref.TryGetValue(Component_Reference.tag, out Sprite Sprite_Ref);
            if (Sprite_Ref == null)
            {
                // The old entry is removed first because Sprite_Creator uses Dictionary.Add, which
                // throws when the key already exists, as it does when a null sprite is cached.
                Sprites_Dictionary_Ref.Remove(Component_Reference.tag);
                Sprite_Creator Sprite_Creator_Instance = new Sprite_Creator();
                Sprite_Ref = Sprite_Creator_Instance.Create(Component_Reference.tag, Sprites_Dictionary_Ref);
            }

            Image Image_Ref = Component_Reference.GetComponent<Image>();
            Image_Ref.sprite = Sprite_Ref;
        }
    }
}
