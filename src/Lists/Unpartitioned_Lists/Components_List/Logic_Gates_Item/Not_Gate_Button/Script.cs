/*
 * Turns a drag on the Not gate button in the components list into a new Not gate model, and makes
 * at most one model per button at a time. On the first drag event it climbs five parents to a
 * background object and takes that object's child 1 as the component holder. It stops if the
 * holder's last child is already a model. Otherwise it opens the current circuit's database, asks
 * an availability checker whether another component may be added, and closes the connection. If
 * the answer is no, the drag is dropped and a message form with a transparent blocker is shown. If
 * yes, the new model takes over the rest of the drag.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Logic_Gates_Item.Not_Gate_Button
{
    /// <summary>
    /// The model field below does two jobs. It stops this button from creating a second model, and
    /// it is the object OnDestroy removes. Unity's == null is true for a destroyed object, so a
    /// model destroyed elsewhere lets the next drag create a new one.
    /// </summary>
    class Script :

        MonoBehaviour,

        IDragHandler
    {
        // Empty References:

        private GameObject Not_Gate_Model_Reference; // Component Model


        // Unity's Callback Functions:

        public void OnDrag( PointerEventData Event_Data_Reference )
        {
            // Check If A Model Had Already Created.
            if( this.Not_Gate_Model_Reference != null )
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
            // GetChild(childCount - 1) reads the last child, so the holder must have at least one
            // child; an empty holder makes GetChild(-1) throw. Child 0 is read as the names holder
            // just below. Any last child named "Component Model" blocks creation, whichever button
            // made it.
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

            // The connection is built from the information the extractor reads off the component
            // holder. It has to stay open until the availability query below has run.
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

            // The checker gets the open connection, the table name as written, and the number of
            // children under the names holder. Its boolean result alone decides which branch below
            // runs.
            bool Is_Availability_Existed = Availability_Checker_Ref.Check_Name_Generator_Availability( Component_Names_Holder_Transform_Reference.childCount );

            // Close Database After Running Query.
            Component.Close_Database();

            // The connection is already closed at this point, so neither the refusal path nor
            // model creation uses the database.
            if( Is_Availability_Existed == false )
            {
                // Release The Dragged Object.
                Event_Data_Reference.pointerDrag = null;

                // Do Construction Functions. 
                string Internal_Script_Name_For_Destroyer = "Internal Bar w Form Destroyer";
                // Title and message go to the message form unchanged. The message starts with a
                // tab character.
                string Title = "Action Blocked!";
                string Message = "\tCannot create a new component anymore, maximum count reached.";
                // The prefab name and the destroyer script name are both passed as plain strings
                // to the form creator below, together with the message and title.
                string Message_Prefab_Name = "Simple Message Form";

                // Create A Message Form Above The Current Components List.
                Forms.Forms_with_Internal_Bars.Message_Forms.Template.
                    Message_Form_Creator

                Message_Form_Creator_Ref = new Forms.Forms_with_Internal_Bars.Message_Forms.Template.
                    Message_Form_Creator();

                // The form is created under the background object, above the components list. Its
                // returned GameObject is kept because the blocker needs it next, so the form has
                // to be created first.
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

                // The blocker goes under the same background and is tied to the form. The colour
                // is white with alpha 0, so the blocker is fully transparent.
                Blocker_Creator_Ref.Create( Background_Image_Transform_Reference,
                                            Toaster,
                                            new Color( 1, 1, 1, 0 ),
                                            true );
                
                // Returning here leaves the model field null, so a later drag on this button runs
                // the full check again.
                return;
            }

            // Create A Model Logic Gate.
            Circuits.Components.Usual_Properties.
                Models.Creators.

            Templates.Not_Gate_Model_Creator NotGate_Model_Creator = new Circuits.Components.Usual_Properties.
                Models.Creators.

            Templates.Not_Gate_Model_Creator();

            // The creator gets the component holder, this button's transform and the grand holder.
            // The returned model is stored so later drags return early and OnDestroy can remove
            // it. Setting pointerDrag to the model afterwards makes the EventSystem send the rest
            // of this drag to the model instead of the button.
            Not_Gate_Model_Reference = NotGate_Model_Creator.Create( Component_Holder_Transform_Reference,
                                                                     transform,
                                                                     Grand_Holder_Transform_Reference );
            // Convert Not_Gate_Model_Reference To A Referable Object Inside EventSystem.
            Event_Data_Reference.pointerDrag = Not_Gate_Model_Reference;
        }

        // Destroyer.

        private void OnDestroy()
        {
            // When the button is destroyed, any model the field still refers to is destroyed with
            // it. A model that was already destroyed fails the null check and is skipped.
            if( Not_Gate_Model_Reference != null )
                Destroy( Not_Gate_Model_Reference );
        }
    }
}
