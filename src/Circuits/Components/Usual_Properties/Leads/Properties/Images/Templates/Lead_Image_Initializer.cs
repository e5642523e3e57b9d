/*
 * Gives one lead the shared lead sprite and makes it a raycast target. The lead's grandparent must
 * carry a Leads_Images_Sprite_Holder. If the holder's cached sprite is empty, Sprite_Creator loads
 * and stores it, so every lead under that holder ends up with the same Sprite instance.
 */
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Images.Templates
{
    class Lead_Image_Initializer
    {
        internal Lead_Image_Initializer()
        {

        }
        internal void Initialize(GameObject Editable_Lead_Reference)
        {
            Transform Editable_Component_Transform = Editable_Lead_Reference.transform.parent;
            Transform Leads_Images_Sprite_Holder_Transform = Editable_Component_Transform.parent;
            Leads_Images_Sprite_Holder Leads_Images_Sprite_Holder = Leads_Images_Sprite_Holder_Transform.GetComponent<Leads_Images_Sprite_Holder>();
            Sprite Sprite_Reference = Leads_Images_Sprite_Holder.Sprite_Reference;
            if (Sprite_Reference == null)
            {
                Sprite_Creator Sprite_Creator = new Sprite_Creator();
                Sprite_Reference = Sprite_Creator.Create(Leads_Images_Sprite_Holder);
            }
            // raycastTarget is fixed to true here, while the array initializers take it as a
            // parameter.
            Image Lead_Image_Component = Editable_Lead_Reference.GetComponent<Image>();
            Lead_Image_Component.sprite = Sprite_Reference;
            Lead_Image_Component.raycastTarget = true;
        }
    }
}
