/*
 * Sets the Image sprite of a batch of components to the first sprite of the array loaded for their
 * tag. The holder, tag and resource path are all taken from element 0, so every element must share
 * the same parent and tag, and the array must not be empty.
 */
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates
{
    class Images_Initializer
    {
        internal Images_Initializer()
        {

        }
        internal void Initialize(GameObject[] Common_Components_Array_Ref)
        {            
            Transform Components_Holder_Transform = Common_Components_Array_Ref[0].transform.parent;
            Sprites_Dictionaries_Holder Image_Array_Components_Holder_Script = Components_Holder_Transform.GetComponent<Sprites_Dictionaries_Holder>();
            Dictionary<string, Sprite[]> Sprites_Arrays_Dictionary_Ref = Image_Array_Components_Holder_Script.Get_Sprites_Arrays_Dictionary_Ref();
            Sprites_Creator Sprites_Creator = new Sprites_Creator();
            // Unlike Image_Initializer, this always loads and adds the array without checking the
            // dictionary first. Dictionary.Add throws when the key exists, so the tag must not be
            // present yet.
            Sprite[] Sprites_Array_Ref = Sprites_Creator.Create(Common_Components_Array_Ref[0].tag, Sprites_Arrays_Dictionary_Ref);
            for (int Each_Component_Number = 0; Each_Component_Number < Common_Components_Array_Ref.Length; Each_Component_Number++)
            {
                GameObject Common_Component_Reference = Common_Components_Array_Ref[Each_Component_Number];
                Image Common_Component_Image_Component = Common_Component_Reference.GetComponent<Image>();
                Common_Component_Image_Component.sprite = Sprites_Array_Ref[0];
            }
        }
    }
}
