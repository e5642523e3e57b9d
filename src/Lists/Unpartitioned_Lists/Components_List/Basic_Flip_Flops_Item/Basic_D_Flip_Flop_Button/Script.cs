/*
 * Lets the user drag a basic D flip-flop out of an unpartitioned components list. On the first
 * drag event it walks up the parent chain to the list and checks the component limit against the
 * circuits database. If the limit is reached, it shows a blocked-action message form behind a
 * transparent blocker and cancels the drag. Otherwise it creates a flip-flop model and hands the
 * ongoing drag over to it. The created model is kept in a field so later drag events are ignored
 * and the model is destroyed along with this button.
 */
using Assets.GameObjects.Blocker.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Message_Forms.Template;
using Assets.GameObjects.SQLite.Connection.Templates;

using System;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists
    .Unpartitioned_Lists.Components_List
    .Basic_Flip_Flops_Item.Basic_D_Flip_Flop_Button
{
    internal class Script
        : MonoBehaviour, IDragHandler
    {
        /// <summary>
        /// Set when a model is created from this button. While non-null, further drag events on the
        /// button do nothing.
        /// </summary>
        private GameObject Basic_D_Flip_Flop_Model_Reference;

        public void OnDrag(PointerEventData Event_Data_Reference)
        {
            // A model already exists from an earlier drag, so no second one is made.
            if (Basic_D_Flip_Flop_Model_Reference != null) { return; }

            Transform Local_Parent = transform.parent;

            Transform Local_Parent_w_View_Port
                = Local_Parent.parent;            // the parents have to be - 

            Transform Local_Parent_w_Scroll_View
                = Local_Parent_w_View_Port.parent;// identified prior to any -
                                                  // operation on the 
            // sibling

            Transform Local_Parent_w_Vertical_List_Partitioner
                = Local_Parent_w_Scroll_View.parent;

            Transform Local_Parent_w_Unpartitioned_List
                = Local_Parent_w_Vertical_List_Partitioner.parent;

            // The unpartitioned list's child 1 holds the list's item containers. Its last child is
            // checked next.
            Transform Local_Parent_w_Unpartitioned_List_Items_Container
                    = Local_Parent_w_Unpartitioned_List.GetChild(1);

            Transform Local_Deactivable_Parent_Count
                = Local_Parent_w_Unpartitioned_List_Items_Container
                .GetChild(Local_Parent_w_Unpartitioned_List_Items_Container.childCount - 1);

            // A last child named "Component Model" means a model is already present under the
            // container, so this drag does nothing.
            if (Local_Deactivable_Parent_Count.name == "Component Model") { return; }

            Transform Local_List_Items_Container
                        = Local_Parent_w_Unpartitioned_List_Items_Container.GetChild(0);

            // The database details are read from the container that holds the models, and a
            // connection is opened from them just for this check.
            Extractor Database_Information_Extractor = new();

            SQLite.Template.Database_Information Circuits_Database_Information_Reference
                = Database_Information_Extractor.Extract(Local_Parent_w_Unpartitioned_List_Items_Container);

            Connection_Creator Database_Connection_Creator = new();

            Connection Circuits_Database_Connection_Reference
                = Database_Connection_Creator.Create(Circuits_Database_Information_Reference);

            Availability_Checker Name_Generator_Availability_Checker
                = new(Circuits_Database_Connection_Reference, "Cmpnents_Names_Gnertor_Mtrials_Table");

            // The current number of items in the first container is what the name-generator
            // availability is checked against.
            bool Is_Name_Generator_Available
                = Name_Generator_Availability_Checker
                .Check_Name_Generator_Availability(Local_List_Items_Container.childCount);

            // The connection is closed before branching, so it is released whether or not a model
            // is created.
            Circuits_Database_Connection_Reference.Close_Database();

            if (Is_Name_Generator_Available == false)
            {
                // Clearing pointerDrag stops the EventSystem from sending further drag events for
                // this gesture to the button.
                Event_Data_Reference.pointerDrag = null;

                string Local_Tag = "Internal Bar w Form Destroyer";
                string Local_Title = "Action Blocked!";

                string Message
                        = "\tCannot create a new component anymore, maximum count reached.";

                string Prefab_Name = "Simple Message Form";

                Message_Form_Creator Simple_Message_Form_Creator = new();

                GameObject Local_Simple_Message_Form_Reference
                    = Simple_Message_Form_Creator.Create(
                    Local_Parent_w_Unpartitioned_List,
                    Prefab_Name, Local_Tag, Message, Local_Title
                    );

                Blocker.Template.Creator RC_Blocker_Creator = new();

                // A fully transparent white blocker is placed under the list together with the
                // message form it belongs to.
                RC_Blocker_Creator.Create(
                    Local_Parent_w_Unpartitioned_List, Local_Simple_Message_Form_Reference,
                    new Color(1, 1, 1, 0), true
                    );

                return;
            }

            Basic_D_Flip_Flop_Model_Creator Basic_D_Flip_Flop_Model_Creator = new();

            Basic_D_Flip_Flop_Model_Reference
                = Basic_D_Flip_Flop_Model_Creator.Create(
                Local_Parent_w_Unpartitioned_List_Items_Container,
                transform, Local_Parent_w_Vertical_List_Partitioner);

            // Pointing pointerDrag at the new model makes the EventSystem deliver the rest of this
            // drag to the model instead of the button.
            Event_Data_Reference.pointerDrag = Basic_D_Flip_Flop_Model_Reference;
        }

        private void OnDestroy()
        {
            // A model still referenced when the button goes away is destroyed with it.
            if (Basic_D_Flip_Flop_Model_Reference != null)
            {
                Destroy(Basic_D_Flip_Flop_Model_Reference);
            }
        }
    }
}
