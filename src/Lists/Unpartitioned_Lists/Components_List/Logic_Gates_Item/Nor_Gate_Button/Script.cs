/*
 * Builds a NOR gate model when its entry in the logic gates list is dragged, and hands the drag to
 * that model. OnDrag walks up five parents to the designer interface, bails out if any model is
 * pending, and asks the database checker whether another component may be added. When it may not,
 * the drag is cancelled and a message form appears behind a blocker; when it may, the model is
 * stored, takes over the drag, and OnDestroy deletes it if still held.
 */
namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Logic_Gates_Item.Nor_Gate_Button {

    using UnityEngine;

    using UnityEngine.EventSystems;

    using System;

    using Circuits.Components.Usual_Properties.Models.Creators.Templates;

    using Circuits.Databases.Database_Information.Templates;

    using Circuits.Databases.Templates;

    using Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates;

    using Forms.Forms_with_Internal_Bars.Message_Forms.Template;

    using Blocker.Template;

    using SQLite.Connection.Templates;

    using SQLite.Template;

    internal class Script:MonoBehaviour,IDragHandler {


        // --

        GameObject Nor_Gate_Model_Reference;

        // --

        public void OnDrag (PointerEventData Event_Data_Reference) {

            // -- Exit if Model already existing.
            if (Nor_Gate_Model_Reference != null) {
                // A destroyed model reads as null under Unity's rules, so a new drag may create
                // one again.
                return;
            }

            // -- Get References.
            Transform Nor_Gate_Button_Reference = transform;
            Transform Logic_Gates_Item_Reference = Nor_Gate_Button_Reference.parent;
            Transform Logic_Gates_Displayer_Reference = Logic_Gates_Item_Reference.parent;
            Transform Logic_Gates_List_Reference = Logic_Gates_Displayer_Reference.parent;
            // The variable keeps the selection side name even in this list; it is the button's
            // fourth ancestor and goes to the model creator.
            Transform Inputs_Selection_Side_Reference = Logic_Gates_List_Reference.parent;
            Transform Designer_Interface_Reference = Inputs_Selection_Side_Reference.parent;
            Transform Designer_Workflow_Interface_Reference = Designer_Interface_Reference.GetChild(1);
            int Current_Design_Components_Count = Designer_Workflow_Interface_Reference.childCount;
            // With childCount 6 this reads child 5; at least one child is required.
            Transform Design_Last_Child_Reference = Designer_Workflow_Interface_Reference.GetChild(Current_Design_Components_Count-1);

            // -- Check if there's any existing model.
            if (Design_Last_Child_Reference.name == "Component Model") {
                return;
            }
            
            // -- Get Design Settings Reference.
            Transform Design_Settings_Reference = Designer_Workflow_Interface_Reference.GetChild(0);

            // -- Check if Design have less components than the maximum.
            Extractor _Information_Extractor = new Extractor();
            Database_Information _Information = _Information_Extractor.Extract(Designer_Workflow_Interface_Reference);
            Connection_Creator _Connection_Creator = new Connection_Creator();
            Connection _Connection = _Connection_Creator.Create(_Information);
            Availability_Checker _Checker = new Availability_Checker(_Connection,"Cmpnents_Names_Gnertor_Mtrials_Table");
            bool Availability = _Checker.Check_Name_Generator_Availability(Design_Settings_Reference.childCount);
            // Closed before branching so the connection is released on both paths.
            _Connection.Close_Database();
            // Refused: the drag is dropped and the blocked message is shown instead.
            if (!Availability) {

                // -- Stop Current Drag
                Event_Data_Reference.pointerDrag = null;

                // -- Build Message_Form
                string Form_Components_Destroyer_Name = "Internal Bar w Form Destroyer";
                string Message_Form_Title = "Action Blocked!";
                string Message_Form_Body = "\tCannot create a new component anymore, maximum count reached.";
                string Message_Form_Name = "Simple Message Form";
                Message_Form_Creator _Form_Creator = new Message_Form_Creator();
                GameObject Message_Form = _Form_Creator.Create(Designer_Interface_Reference,Message_Form_Name,Form_Components_Destroyer_Name,Message_Form_Body,Message_Form_Title);

                // -- Summon the Message_Form
                Blocker.Template.Creator _Blocker = new Blocker.Template.Creator();
                // The form is passed with a fully transparent white colour.
                _Blocker.Create(Designer_Interface_Reference,Message_Form,new Color(1f,1f,1f,0f),true);

                // The field stays null, so a later drag runs the check again.
                return;
            }

            // -- Generate the Model and assign reference.
            Nor_Gate_Model_Creator _Creator = new Nor_Gate_Model_Creator();
            // The creator gets the workflow area, this button and the fourth ancestor; pointerDrag
            // takes the result next.
            Nor_Gate_Model_Reference = _Creator.Create(Designer_Workflow_Interface_Reference,transform,Inputs_Selection_Side_Reference);

            // -- Attach Model to drag.
            Event_Data_Reference.pointerDrag = Nor_Gate_Model_Reference;
        }

        // --

        void OnDestroy () {
            
            // -- Destroy Model.
            if (Nor_Gate_Model_Reference != null) {
                // Unity removes the model at the end of the frame.
                Destroy(Nor_Gate_Model_Reference);
            }
        }
    }
}
