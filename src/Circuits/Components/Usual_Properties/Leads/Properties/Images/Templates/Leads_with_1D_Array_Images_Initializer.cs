/*
 * Sets the shared lead sprite and a raycast flag on each lead in an array. The holder is found on
 * the grandparent of the first lead, so element 0 must exist and sit two levels below the holder.
 * A missing cached sprite is loaded once through Sprite_Creator, which stores it on the holder for
 * later calls.
 */
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Images.Templates
{
    class Leads_with_1D_Array_Images_Initializer
    {
        internal Leads_with_1D_Array_Images_Initializer()
        {

        }
        internal void Initialize(GameObject[] Leads_Array_Reference, bool RaycastTarget)
        {
            Transform Editable_Component_Transform = Leads_Array_Reference[0].transform.parent;
            Transform Leads_Images_Sprite_Holder_Transform = Editable_Component_Transform.parent;
            Leads_Images_Sprite_Holder Leads_Images_Sprite_Holder = Leads_Images_Sprite_Holder_Transform.GetComponent<Leads_Images_Sprite_Holder>();
            Sprite Sprite_Reference = Leads_Images_Sprite_Holder.Sprite_Reference;
            if (Sprite_Reference == null)
            {
                Sprite_Creator Sprite_Creator = new Sprite_Creator();
                Sprite_Reference = Sprite_Creator.Create(Leads_Images_Sprite_Holder);
            }
            for (int Each_Lead_Number = 0; Each_Lead_Number < Leads_Array_Reference.Length; Each_Lead_Number++)
            {
                GameObject Each_Lead_Reference = Leads_Array_Reference[Each_Lead_Number];
                // Each lead's own Image is changed, not its children's, unlike
                // Components_Leads_Images_Initializer.
                Image Each_Lead_Image_Component = Each_Lead_Reference.GetComponent<Image>();
                Each_Lead_Image_Component.sprite = Sprite_Reference;
                Each_Lead_Image_Component.raycastTarget = RaycastTarget;
            }
        }
    }
}
