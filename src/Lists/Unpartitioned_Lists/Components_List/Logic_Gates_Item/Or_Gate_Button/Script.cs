/*
 * Turns a drag on the Or gate button into a new Or gate model, and allows only one model per
 * button at a time. On the drag it walks five parents up to a background object, takes that
 * object's child 1 as the component holder, and quits if the holder's last child is already a
 * model. It then opens the circuit database, asks an availability checker whether one more
 * component is allowed, and closes the connection. A refusal drops the drag and shows a message
 * form behind a transparent blocker. A success creates the model and moves the ongoing drag onto
 * it.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Logic_Gates_Item.Or_Gate_Button
{
    /// <summary>
    /// The model field guards against making a second model from this button and is destroyed along
    /// with the button. Unity's overloaded == null reports a destroyed model as null, so the guard
    /// reopens after such a model is gone.
    /// </summary>
    class Script :

        MonoBehaviour,

        IDragHandler
    {
        // Empty References:

        private GameObject Or_Gate_Model_Reference; // Component Model


        // Unity's Callback Functions:

        public void OnDrag( PointerEventData Event_Data_Reference )
        {
            // Check If A Model Had Already Created.
            if( this.Or_Gate_Model_Reference != null )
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
            // The last child is read at index childCount - 1, which throws when the holder is
            // empty, so at least one child is required; child 0 is used as the names holder below.
            // A last child named "Component Model" means a model is already in the holder, and no
            // second one is made.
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

            // The extractor reads the database information from the component holder, and the
            // connection is opened from it. The connection must remain open for the availability
            // query that follows.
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

            // Passes the child count of the names holder to the checker. The checker was built
            // with the connection and the table name as written. True lets creation go ahead;
            // false takes the refusal branch.
            bool Is_Availability_Existed = Availability_Checker_Ref.Check_Name_Generator_Availability( Component_Names_Holder_Transform_Reference.childCount );

            // Close Database After Running Query.
            Component.Close_Database();

            // The database is closed before this branch, so both paths run without an open
            // connection.
            if( Is_Availability_Existed == false )
            {
                // Release The Dragged Object.
                Event_Data_Reference.pointerDrag = null;

                // Do Construction Functions. 
                string Internal_Script_Name_For_Destroyer = "Internal Bar w Form Destroyer";
                // Title shown on the refusal form.
                string Title = "Action Blocked!";
                // The refusal text starts with a tab character and is handed to the form
                // unchanged.
                string Message = "\tCannot create a new component anymore, maximum count reached.";
                // The prefab name and the destroyer script name are passed as strings to the form
                // creator together with the title and message.
                string Message_Prefab_Name = "Simple Message Form";

                // Create A Message Form Above The Current Components List.
                Forms.Forms_with_Internal_Bars.Message_Forms.Template.
                    Message_Form_Creator

                Message_Form_Creator_Ref = new Forms.Forms_with_Internal_Bars.Message_Forms.Template.
                    Message_Form_Creator();

                // The form is parented to the background object so it sits above the components
                // list. The returned GameObject is needed by the blocker, so the form comes first.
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

                // The blocker is placed under the background and linked to the form. White at
                // alpha 0 makes it fully transparent.
                Blocker_Creator_Ref.Create( Background_Image_Transform_Reference,
                                            Toaster,
                                            new Color( 1, 1, 1, 0 ),
                                            true );
                
                // The model field stays null on this path, so the next drag repeats the check from
                // the start.
                return;
            }

            // Create A Model Logic Gate.
            Circuits.Components.Usual_Properties.
                Models.Creators.

            Templates.Or_Gate_Model_Creator OrGate_Model_Creator = new Circuits.Components.Usual_Properties.
                Models.Creators.

            Templates.Or_Gate_Model_Creator();

            // Creates the model from the component holder, this button's transform and the grand
            // holder, and keeps it in the field for the early return and OnDestroy. The following
            // pointerDrag assignment hands the rest of the drag to the model, so its handlers, not
            // the button's, receive later drag events.
            Or_Gate_Model_Reference = OrGate_Model_Creator.Create( Component_Holder_Transform_Reference,
                                                                   transform,
                                                                   Grand_Holder_Transform_Reference );
            // Convert Or_Gate_Model_Reference To A Referable Object.
            Event_Data_Reference.pointerDrag = Or_Gate_Model_Reference;
        }

        // Destroyer.

        private void OnDestroy()
        {
            // Destroys the model together with the button if the field still refers to a live
            // object; a model that is already destroyed fails the null check.
            if( Or_Gate_Model_Reference != null )
                Destroy( Or_Gate_Model_Reference );
        }
    }
}
