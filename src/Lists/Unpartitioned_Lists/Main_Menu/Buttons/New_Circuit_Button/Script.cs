/*
 * On click, opens a name form for a new circuit on the canvas and puts a transparent blocker with
 * it. The main menu is left in place.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Buttons.New_Circuit_Button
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
            Transform Canvas_Transform_Reference = ButtonHolder_Transform_Reference.parent;

            // Create A Name Form.
            Forms.Forms_with_Internal_Bars.Name_Forms.Creators.Templates.
                New_Circuit_Name_Form_Creator

            New_Circuit_Name_Form_Creator_Ref = new Forms.Forms_with_Internal_Bars.Name_Forms.Creators.Templates.
                New_Circuit_Name_Form_Creator();

            // The name form is created first because the blocker needs the returned object.
            GameObject Toaster = New_Circuit_Name_Form_Creator_Ref.Create( Canvas_Transform_Reference );

            // Create A Blocker Between Them.
            Blocker.Template.

                Creator

            Blocker_Creator_Ref = new Blocker.Template.
                Creator();

            // The blocker is placed on the canvas and tied to the form. White with alpha 0 makes
            // it invisible. The menu holder is not destroyed in this handler.
            Blocker_Creator_Ref.Create( Canvas_Transform_Reference,
                                        Toaster,
                                        new Color( 1, 1, 1, 0 ),
                                        true );
        }
    }
}
