/*
 * Loads a component type's constant image and caches it under the type name.
 */
using System.Collections.Generic;
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates
{
    class Sprite_Creator
    {
        public Sprite_Creator() { }

        internal Sprite Create(string Component_Type_Reference, Dictionary<string, Sprite> Sprites_Dictionary_Ref)
        {
            string Resource_Path_Reference =
                "Circuits/Components/Usual Properties/Images/Constant Images/" + Component_Type_Reference + " Components Images" + "/Image File";

            // Resources.Load returns null when no Sprite exists at that path.
            Sprite Sprite_Ref = Resources.Load<Sprite>(Resource_Path_Reference);

            // A null sprite is cached as well. Add throws if the key is already present.
            Sprites_Dictionary_Ref.Add(Component_Type_Reference, Sprite_Ref);

            return Sprite_Ref;
        }
    }
}
