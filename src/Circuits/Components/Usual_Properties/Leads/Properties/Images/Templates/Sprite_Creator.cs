/*
 * Loads the lead sprite from its fixed resource path and caches it in the given holder. Callers
 * that find the cached reference empty therefore load it only once per holder, until a finalizer
 * clears it.
 */
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Images.Templates
{
    class Sprite_Creator
    {
        internal Sprite_Creator()
        {

        }
        internal Sprite Create(Leads_Images_Sprite_Holder Leads_Images_Sprite_Holder_Ref)
        {
            string Resources_Path = "Circuits/Components/Usual Properties/Leads/Images File";
            Sprite Sprite_Reference = Resources.Load<Sprite>(Resources_Path);
            Leads_Images_Sprite_Holder_Ref.Sprite_Reference = Sprite_Reference;
            return Sprite_Reference;
        }
    }
}
