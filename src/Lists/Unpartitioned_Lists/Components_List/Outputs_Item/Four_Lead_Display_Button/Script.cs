/*
 * Produces a four lead display model from a drag on its button in the components list, keeping at
 * most one model per button at a time. Five parent hops from the button reach a background object,
 * whose child 1 is the component holder; the drag stops there if the holder's last child is
 * already a model. A circuit database connection is then opened just long enough for an
 * availability checker to rule on whether another component may be added. A refusal cancels the
 * drag and raises a message form behind a transparent blocker. Approval creates the display model
 * and redirects the drag to it.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Outputs_Item.Four_Lead_Display_Button
{
    /// <summary>
    /// Drag handler with one model field that prevents duplicate creation from this button and is
    /// cleaned up in OnDestroy. Unity's == null counts a destroyed object as null, so the guard
    /// clears itself when the model is destroyed anywhere.
    /// </summary>
    class Script :

        MonoBehaviour,

        IDragHandler
    {
        // Empty References:

        private GameObject Four_Lead_Display_Model_Reference; // Component Model


        // Unity's Callback Functions:

        public void OnDrag( PointerEventData Event_Data_Reference )
        {
            // Check If A Model Had Already Created.
            if( this.Four_Lead_Display_Model_Reference != null )
                return;

            // Main Components:

            // Grand Grand Grand Grand Holder.
            Transform Grand_Grand_Grand_Grand_Holder_Transform_Reference = transform.parent;
            // Grand Grand Grand Holder.
            Transform Grand_Grand_Grand_Holder_Transform_Reference = Grand_Grand_Grand_Grand_Holder_Transform_Reference.parent;
            // Grand Grand Holder.
            Transform Grand_Grand_Holder_Transform_Reference = Grand_Grand_Grand_Holder_Transform_Reference.parent;
            // Grand Holder.
            Transform Grand_Holder_Transform_Reference = Grand_Grand_Holder_Transform_Reference.parent;
            // Grand Grand Background Image.
            Transform Background_Image_Transform_Reference = Grand_Holder_Transform_Reference.parent;

            // Component Holder.
            Transform Component_Holder_Transform_Reference = Background_Image_Transform_Reference.GetChild( 1 );

            // Check Whether There's A Component Model Or Not.
            Transform Last_Child = Component_Holder_Transform_Reference.GetChild( Component_Holder_Transform_Reference.childCount - 1 );
            // The index childCount - 1 throws on an empty holder, so the holder must contain at
            // least one child; child 0 is later read as the names holder. If the last child is
            // named "Component Model", a model is already present and none is added.
            if( Last_Child.name == "Component Model" )
                return;

            // Component Names Holder.
            Transform Component_Names_Holder_Transform_Reference = Component_Holder_Transform_Reference.GetChild( 0 );

            // Get A Database Information.
            Assets.GameObjects.Circuits.Databases.Database_Information.Templates.Extractor
            
            Extractor_Ref = new Assets.GameObjects.Circuits.Databases.
            Database_Information.
            Templates.Extractor();

            // Get Database Information As A Template.
            SQLite.Template.
            Database_Information Database_Information_Ref = Extractor_Ref.Extract( Component_Holder_Transform_Reference );

            // Connect To Current Circuit Database.
            Circuits.Databases.
                Templates.Connection_Creator

                Connection_Creator_Ref = new Circuits.Databases.
                Templates.Connection_Creator();

            // The connection is opened from the database information the extractor finds on the
            // component holder. It must be open for the query just below, and it is closed
            // straight after.
            SQLite.Connection.
                Templates.Connection

                Component = Connection_Creator_Ref.Create( Database_Information_Ref );

            // Check Name Generator Availability Or Not.
            Circuits.Components.Usual_Properties.
            Names_and_Tags.Names.Generator.
            Templates.Availability_Checker
            
            Availability_Checker_Ref = new Circuits.Components.Usual_Properties.
            Names_and_Tags.Names.Generator.
            Templates.Availability_Checker( Component, "Cmpnents_Names_Gnertor_Mtrials_Table" );

            // The checker works on the open connection and the table name as written, and is given
            // the current number of children under the names holder. The boolean it returns
            // chooses between refusal and creation.
            bool Is_Availability_Existed = Availability_Checker_Ref.Check_Name_Generator_Availability( Component_Names_Holder_Transform_Reference.childCount );

            // Close Database After Running Query.
            Component.Close_Database();

            // The connection was closed just before, so the database is not used on either path.
            if( Is_Availability_Existed == false )
            {
                // Release The Dragged Object.
                Event_Data_Reference.pointerDrag = null;

                // Do Construction Functions. 
                string Internal_Script_Name_For_Destroyer = "Internal Bar w Form Destroyer";
                // Title for the refusal form.
                string Title = "Action Blocked!";
                // The refusal message begins with a tab character and goes to the form as is.
                string Message = "\tCannot create a new component anymore, maximum count reached.";
                // The prefab name and the destroyer script name are passed as strings to the form
                // creator, together with the title and message.
                string Message_Prefab_Name = "Simple Message Form";

                // Create A Message Form Above The Current Components List.
                Forms.Forms_with_Internal_Bars.Message_Forms.Template.
                    Message_Form_Creator

                Message_Form_Creator_Ref = new Forms.Forms_with_Internal_Bars.Message_Forms.Template.
                    Message_Form_Creator();

                // The form is placed under the background object so it shows above the components
                // list. The blocker needs the returned object, so this call has to come first.
                GameObject Toaster = Message_Form_Creator_Ref.Create( Background_Image_Transform_Reference,
                                                                      Message_Prefab_Name,
                                                                      Internal_Script_Name_For_Destroyer,
                                                                      Message,
                                                                      Title );


                // Create A Blocker Between Them.
                Blocker.Template.

                    Creator

                Blocker_Creator_Ref = new Blocker.Template.
                    Creator();

                // The blocker shares the form's parent and is given the form itself. White at
                // alpha 0 makes it fully transparent.
                Blocker_Creator_Ref.Create( Background_Image_Transform_Reference,
                                            Toaster,
                                            new Color( 1, 1, 1, 0 ),
                                            true );
                
                // No model is stored, so the next drag on this button repeats every step from the
                // start.
                return;
            }

            // Create A Model Four Lead Display.
            Circuits.Components.Usual_Properties.
                Models.Creators.

            Templates.Four_Lead_Display_Model_Creator FourLeadDisplay_Model_Creator = new Circuits.Components.Usual_Properties.
                Models.Creators.

            Templates.Four_Lead_Display_Model_Creator();

            // Builds the display model from the component holder, this button's transform and the
            // grand holder, and keeps it in the field for the guard and cleanup. The pointerDrag
            // assignment after it hands the current drag to the model, so later drag events reach
            // the model and not the button.
            Four_Lead_Display_Model_Reference = FourLeadDisplay_Model_Creator.Create( Component_Holder_Transform_Reference,
                                                                                      transform,
                                                                                      Grand_Holder_Transform_Reference );
            // Convert Four_Lead_Display_Model_Reference To A Referable Object.
            Event_Data_Reference.pointerDrag = Four_Lead_Display_Model_Reference;
        }

        // Destroyer.

        private void OnDestroy()
        {
            // If the field still holds a live model, it is destroyed when the button goes away; a
            // model already destroyed fails Unity's null check and is skipped.
            if( Four_Lead_Display_Model_Reference != null )
                Destroy( Four_Lead_Display_Model_Reference );
        }
    }
}
