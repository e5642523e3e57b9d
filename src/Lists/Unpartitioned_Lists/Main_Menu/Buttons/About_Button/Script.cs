/*
 * On click, opens the About form on the canvas and then removes the main menu.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Buttons.About_Button
{
    class Script :

        MonoBehaviour,

        IPointerClickHandler
    {
        // Unity's Callback Functions:

        public void OnPointerClick( PointerEventData eventData )
        {
            // The button's parent is the menu holder, and the holder's parent is the canvas. The
            // form is attached to the canvas so it outlives the holder destroyed below.
            Transform ButtonHolder_Transform_Reference = transform.parent;
            Transform Canvas_Transform_Reference = ButtonHolder_Transform_Reference.parent;

            // Show About Form.
            Forms.Forms_without_Internal_Bars.About_Form.Templates.
                About_Form_Creator

            About_Form_Creator_Ref = new Forms.Forms_without_Internal_Bars.About_Form.Templates.
                About_Form_Creator();

            // The form is created before the holder is destroyed. Unity defers Destroy to the end
            // of the frame anyway.
            About_Form_Creator_Ref.Create( Canvas_Transform_Reference );

            // Destroy Main Menu.
            Destroy( ButtonHolder_Transform_Reference.gameObject );
        }
    }
}
