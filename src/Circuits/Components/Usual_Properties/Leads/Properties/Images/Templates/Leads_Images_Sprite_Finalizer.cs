/*
 * Releases the shared lead sprite held on the parent of the passed component once that parent has
 * exactly one child. It then clears the holder's reference, so the next lead initializer reloads
 * the sprite through Sprite_Creator.
 */
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Images.Templates
{
    class Leads_Images_Sprite_Finalizer
    {
        internal Leads_Images_Sprite_Finalizer()
        {

        }
        internal void Try_to_Finalize(GameObject Editable_Component_Reference)
        {
            Transform Editable_Lead_Transform = Editable_Component_Reference.transform.parent;
            int Children_Count = Editable_Lead_Transform.childCount;
            // A count of 1 means the passed component is the parent's only child.
            if (Children_Count == 1)
            {
                Leads_Images_Sprite_Holder Leads_Images_Sprite_Holder = Editable_Lead_Transform.GetComponent<Leads_Images_Sprite_Holder>();
                Resources.UnloadAsset(Leads_Images_Sprite_Holder.Sprite_Reference);
                Leads_Images_Sprite_Holder.Sprite_Reference = null;
            }
        }
    }
}
