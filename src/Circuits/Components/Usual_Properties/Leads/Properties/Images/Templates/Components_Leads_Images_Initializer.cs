/*
 * Assigns one shared lead sprite and a raycast setting to the leads of a batch of components. The
 * sprite is cached in the Leads_Images_Sprite_Holder on the first component's parent. When that
 * reference is empty, Sprite_Creator loads it once and stores it in the holder, so later calls
 * reuse it.
 */
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Images.Templates
{
    class Components_Leads_Images_Initializer
    {
        internal Components_Leads_Images_Initializer()
        {

        }
        internal void Initialize(GameObject[] Common_Components_Array_Ref, bool RaycastTarget)
        {
            Transform Components_Leads_Images_Sprite_Holder_Transform = Common_Components_Array_Ref[0].transform.parent;
            Leads_Images_Sprite_Holder Leads_Images_Sprite_Holder = Components_Leads_Images_Sprite_Holder_Transform.GetComponent<Leads_Images_Sprite_Holder>();
            Sprite Sprite_Reference = Leads_Images_Sprite_Holder.Sprite_Reference;
            if (Sprite_Reference == null)
            {
                Sprite_Creator Sprite_Creator = new Sprite_Creator();
                Sprite_Reference = Sprite_Creator.Create(Leads_Images_Sprite_Holder);
            }
            for (int Each_Component_Number = 0; Each_Component_Number < Common_Components_Array_Ref.Length; Each_Component_Number++)
            {
                Transform Each_Component_Reference = Common_Components_Array_Ref[Each_Component_Number].transform;
                // Children are read from index 1, so the first child of each component is left
                // untouched and every later child must have an Image. For example, a component
                // with three children gets sprites on children 1 and 2.
                for (byte Each_Child_Number = 1; Each_Child_Number < Each_Component_Reference.childCount; Each_Child_Number++)
                {
                    Transform Each_Child_Reference = Each_Component_Reference.GetChild(Each_Child_Number);
                    Image Each_Child_Image_Component = Each_Child_Reference.GetComponent<Image>();
                    Each_Child_Image_Component.sprite = Sprite_Reference;
                    Each_Child_Image_Component.raycastTarget = RaycastTarget;
                }
            }
        }
    }
}
