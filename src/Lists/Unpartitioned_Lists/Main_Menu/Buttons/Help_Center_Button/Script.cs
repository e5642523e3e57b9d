/*
 * On click, opens a help center on the canvas. The main menu is left in place.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Buttons.Help_Center_Button
{
    class Script :

        MonoBehaviour,

        IPointerClickHandler
    {
        // Unity's Callback Functions:

        public void OnPointerClick( PointerEventData eventData )
        {
            // The button's parent is the menu holder, and the holder's parent is the canvas.
            Transform ButtonHolder_Transform_Reference = transform.parent;
            Transform Canvas_Transform_Reference = ButtonHolder_Transform_Reference.parent;

            // Create A Help Center Menu.
            Help_Center.Creators.Templates.
                Help_Center_with_Introduction_1_Creator

            Help_Center_with_Introduction_1_Creator_Ref = new Help_Center.Creators.Templates.
                Help_Center_with_Introduction_1_Creator();

            // The help center is parented to the canvas. This handler never destroys the menu
            // holder, so the menu stays beneath the help center.
            Help_Center_with_Introduction_1_Creator_Ref.Create( Canvas_Transform_Reference );
        }
    }
}
