/*
 * Releases the shared sprite of a component type once the count read from the database for the
 * component's tag equals 1. The sprite lives in the dictionary returned by the
 * Sprites_Dictionaries_Holder on the component's parent, keyed by tag. It is unloaded and its
 * entry removed, so a later lookup for that tag finds nothing.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates
{
    class Sprite_Finalizer
    {
        internal Sprite_Finalizer()
        {

        }
        internal void Try_to_Finalize(GameObject Component_Reference, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // The result of Record_Getter is converted with Convert.ToInt32, so a stored count of
            // 3 leaves the sprite in place and only 1 triggers the release.
            int Count = Convert.ToInt32(Record_Getter.Get(Component_Reference.tag, Connection_Reference));
            if (Count == 1)
            {
                Transform Components_Holder_Transform = Component_Reference.transform.parent;
                Sprites_Dictionaries_Holder Sprites_Dictionaries_Holder = Components_Holder_Transform.GetComponent<Sprites_Dictionaries_Holder>();
                Dictionary<string, Sprite> Sprites_Dictionary_Ref = Sprites_Dictionaries_Holder.Get_Sprites_Dictionary_Ref();
                Sprite Sprite;
                Sprites_Dictionary_Ref.TryGetValue(Component_Reference.tag, out Sprite);
                Resources.UnloadAsset(Sprite);
                Sprites_Dictionary_Ref.Remove(Component_Reference.tag);
            }
        }
    }
}
