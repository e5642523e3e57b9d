using UnityEngine;
using UnityEngine.UI;


namespace Assets.GameObjects.Help_Center.Properties.Information_List.Items.Category_Items.Images.Template
{
    //Img_Swapper

    internal class Image_Sprite_Swapper
    {
        public Image_Sprite_Swapper()
        {

        }


        /// <summary>
        /// Toggles the icon on child 0 of the category item, which must carry an Image.
        /// </summary>
        internal void Swap(Transform Category_Item_Trform_Ref)
        {
            //Get Category Item Views Stack View Child Reference
            Transform CIVSV_1_Reference = Category_Item_Trform_Ref.GetChild(0);


            //Get Plus Minus Image Reference
            Image PMI_Reference = CIVSV_1_Reference.GetComponent<Image>();


            //Proceed based on the current information category item image
            if (PMI_Reference.sprite.name == "Plus Image File")
            {
                //Update image sprite reference with the minus image
                string Minus_Image_Sprite_Resource_Path = "Help Center/Information List/Items/Information Category Items/Minus Image File";

                // The sprites are loaded by Resources path, so renaming or moving the files breaks
                // the swap.
                PMI_Reference.sprite = Resources.Load<Sprite>(Minus_Image_Sprite_Resource_Path);
            }
            else
            {
                //Update it with the plus image
                string Plus_Image_Sprite_Resource_Path = "Help Center/Information List/Items/Information Category Items/Plus Image File";

                PMI_Reference.sprite = Resources.Load<Sprite>(Plus_Image_Sprite_Resource_Path);
            }
        }
    }
}
