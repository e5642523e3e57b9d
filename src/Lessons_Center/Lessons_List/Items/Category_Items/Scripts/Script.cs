/*
 * Handles a click on a lessons list category item by flipping the subitems container that follows
 * it and swapping its plus/minus icon. The flip uses the lessons version of the inverter, while
 * the icon swap reuses the help center's swapper, so both lists share the same sprite resources.
 */
using UnityEngine;
using UnityEngine.EventSystems;

using Assets.GameObjects.Lessons_Center.Lessons_List.Items.Category_Items.Subitems_Containers.Template;
using Assets.GameObjects.Help_Center.Properties.Information_List.Items.Category_Items.Images.Template;


namespace Assets.GameObjects.Lessons_Center.Lessons_List.Items.Category_Items.Scripts
{
    //Letter Button Script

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
