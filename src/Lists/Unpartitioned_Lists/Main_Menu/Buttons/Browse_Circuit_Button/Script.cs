/*
 * On click, replaces the main menu with a circuits list and its action bar, both placed under the
 * canvas, and then destroys the menu holder.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Buttons.Browse_Circuit_Button
{
    class Script :

        MonoBehaviour,

        IPointerClickHandler
    {
        // Unity's Callback Functions:

        public void OnPointerClick( PointerEventData eventData )
        {
            // The menu holder is this button's parent, and the canvas is the holder's parent.
            Transform ButtonHolder_Transform_Reference = transform.parent;
            // Both new objects are parented to the canvas, not the holder, so they survive when
            // the holder is destroyed at the end of this method.
            Transform Canvas_Transform_Reference = ButtonHolder_Transform_Reference.parent;

            // Create A Circuits List.
            Lists.Partitioned_Lists.Creators.Templates.
                Circuits_List_Creator

            Circuits_List_Creator_Ref = new Lists.Partitioned_Lists.Creators.Templates.
                Circuits_List_Creator();

            // The circuits list is created before its action bar, so the bar is added under the
            // canvas after the list.
            Circuits_List_Creator_Ref.Create( Canvas_Transform_Reference );

            // Create Action Bar Of Circuits List.
            Action_Bars.Circuits_List_Action_Bar.Template.
                Creator

            Tamplate_Creator_Ref = new Action_Bars.Circuits_List_Action_Bar.Template.
                Creator();

            // Once the list and bar exist, the holder, and with it this button, is queued for
            // destruction; Unity performs it at the end of the frame.
            Tamplate_Creator_Ref.Create( Canvas_Transform_Reference );

            // Destroy The MainMenu Holder.
            Destroy( ButtonHolder_Transform_Reference.gameObject );
        }
    }
}
