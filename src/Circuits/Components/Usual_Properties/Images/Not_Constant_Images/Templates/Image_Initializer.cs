/*
 * Gives one component's Image the first sprite of its tag's sprite array. The array is loaded only
 * when the holder on the component's parent has no entry for the tag yet. Loading goes through
 * Sprites_Creator, which also stores the array in the dictionary, so later components with the
 * same tag reuse it.
 */
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates
{
    class Image_Initializer
    {
        internal Image_Initializer()
        {

        }
        internal void Initialize(GameObject Component_Reference)
        {
            Transform Component_Holder_Transform = Component_Reference.transform.parent;
            Sprites_Dictionaries_Holder Sprites_Dictionaries_Holder = Component_Holder_Transform.GetComponent<Sprites_Dictionaries_Holder>();
            Dictionary<string, Sprite[]> Sprites_Arrays_Dictionary_Ref = Sprites_Dictionaries_Holder.Get_Sprites_Arrays_Dictionary_Ref();
            Sprite[] Sprites_Array_Ref;
            Sprites_Arrays_Dictionary_Ref.TryGetValue(Component_Reference.tag, out Sprites_Array_Ref);
            // TryGetValue leaves the out value null on a miss, and that null is what triggers the
            // load.
            if (Sprites_Array_Ref == null)
            {
                Sprites_Creator Sprites_Creator = new Sprites_Creator();
                Sprites_Array_Ref = Sprites_Creator.Create(Component_Reference.tag, Sprites_Arrays_Dictionary_Ref);
            }
            Image Image_Reference = Component_Reference.GetComponent<Image>();
            Image_Reference.sprite = Sprites_Array_Ref[0];
        }
    }
}
