/*
 * Handles a click on a help center information category item. It flips the visibility of the
 * subitems container that follows the item among its siblings and swaps the item's plus/minus
 * icon. Icon and container stay in step as long as they start in step.
 */
using UnityEngine;
using UnityEngine.EventSystems;

using Assets.GameObjects.Help_Center.Properties.Information_List.Items.Category_Items.Subitems_Containers.Template;
using Assets.GameObjects.Help_Center.Properties.Information_List.Items.Category_Items.Images.Template;


namespace Assets.GameObjects.Help_Center.Properties.Information_List.Items.Category_Items.Scripts
{
    //CH Item 1,2,3 Script

    internal class Script : MonoBehaviour, IPointerClickHandler
    {
            public void OnPointerClick(PointerEventData eventData)
            {
            //Invert Active Flag of the Subitems
            Active_Flag_Inverter Active_Flag_Inverter_Reference = new Active_Flag_Inverter();

            Active_Flag_Inverter_Reference.Invert(transform);


            //Image Sprite Swapper
            Image_Sprite_Swapper Image_Sprite_Swapper_Reference = new Image_Sprite_Swapper();

            Image_Sprite_Swapper_Reference.Swap(transform);
        }
    }
}
