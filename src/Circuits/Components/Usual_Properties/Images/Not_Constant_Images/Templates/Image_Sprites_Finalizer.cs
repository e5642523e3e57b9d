/*
 * Counterpart of Image_Initializer. When the count read for the component's tag equals 1, every
 * sprite in that tag's array is unloaded and the tag's entry is removed from the holder on the
 * component's parent. With the entry gone, Image_Initializer sees a miss and reloads the array the
 * next time a component with that tag is set up.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates
{
    class Image_Sprites_Finalizer
    {
        internal Image_Sprites_Finalizer()
        {

        }
        internal void Try_to_Finalize(GameObject Component_Reference, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            int Count = Convert.ToInt32(Record_Getter.Get(Component_Reference.tag, Connection_Reference));
            if (Count == 1)
            {
                Transform Components_Holder_Transform = Component_Reference.transform.parent;
                Sprites_Dictionaries_Holder Sprites_Dictionaries_Holder = Components_Holder_Transform.GetComponent<Sprites_Dictionaries_Holder>();
                Dictionary<string, Sprite[]> Sprites_Arrays_Dictionary_Ref = Sprites_Dictionaries_Holder.Get_Sprites_Arrays_Dictionary_Ref();
                Sprite[] Sprites_Array_Ref;
                Sprites_Arrays_Dictionary_Ref.TryGetValue(Component_Reference.tag, out Sprites_Array_Ref);
                // Resources.UnloadAsset takes a single asset, so each sprite of the loaded array
                // is released in turn.
                foreach (Sprite Sprite in Sprites_Array_Ref)
                {
                    Resources.UnloadAsset(Sprite);
                }
                Sprites_Arrays_Dictionary_Ref.Remove(Component_Reference.tag);
            }
        }
    }
}
