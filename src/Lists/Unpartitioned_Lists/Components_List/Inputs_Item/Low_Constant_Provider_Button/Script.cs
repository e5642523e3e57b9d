/*
 * Creates a low constant provider model from a drag on its entry in the inputs list and lets the
 * drag carry it into the design. The first OnDrag finds the workflow area through the hierarchy,
 * skips work when a model is already there, and asks the database checker whether the design may
 * take another component. A refusal cancels the drag and raises a message form with a blocker;
 * approval builds the model, remembers it and redirects the drag, and OnDestroy cleans up a
 * remembered model.
 */
namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Inputs_Item.Low_Constant_Provider_Button {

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

        GameObject Low_Constant_Provider_Model_Reference;

        // --

        public void OnDrag (PointerEventData Event_Data_Reference) {

            // -- Exit if Model already existing.
            if (Low_Constant_Provider_Model_Reference != null) {
                // Repeated OnDrag calls during one drag stop here once a model is remembered.
                return;
            }

            // -- Get References.
            Transform Low_Constant_Provider_Button_Reference = transform;
            Transform Inputs_Item_Reference = Low_Constant_Provider_Button_Reference.parent;
            Transform Inputs_Displayer_Reference = Inputs_Item_Reference.parent;
            Transform Inputs_List_Reference = Inputs_Displayer_Reference.parent;
            Transform Inputs_Selection_Side_Reference = Inputs_List_Reference.parent;
            // The designer interface is the fifth ancestor of this button; moving the button to
            // another depth breaks every reference below.
            Transform Designer_Interface_Reference = Inputs_Selection_Side_Reference.parent;
            Transform Designer_Workflow_Interface_Reference = Designer_Interface_Reference.GetChild(1);
            int Current_Design_Components_Count = Designer_Workflow_Interface_Reference.childCount;
            // For a workflow area with five children this is child 4.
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
            // Only the returned flag decides the branch below; the connection it used is closed on
            // the next line.
            bool Availability = _Checker.Check_Name_Generator_Availability(Design_Settings_Reference.childCount);
            _Connection.Close_Database();
            if (!Availability) {

                // -- Stop Current Drag
                Event_Data_Reference.pointerDrag = null;

                // -- Build Message_Form
                string Form_Components_Destroyer_Name = "Internal Bar w Form Destroyer";
                string Message_Form_Title = "Action Blocked!";
                string Message_Form_Body = "\tCannot create a new component anymore, maximum count reached.";
                string Message_Form_Name = "Simple Message Form";
                Message_Form_Creator _Form_Creator = new Message_Form_Creator();
                // Name, destroyer name, body and title go in that order, which differs from the
                // order the strings are declared above.
                GameObject Message_Form = _Form_Creator.Create(Designer_Interface_Reference,Message_Form_Name,Form_Components_Destroyer_Name,Message_Form_Body,Message_Form_Title);

                // -- Summon the Message_Form
                Blocker.Template.Creator _Blocker = new Blocker.Template.Creator();
                _Blocker.Create(Designer_Interface_Reference,Message_Form,new Color(1f,1f,1f,0f),true);

                // The field stays null on this path, so another drag tries the check again.
                return;
            }

            // -- Generate the Model and assign reference.
            Low_Constant_Provider_Model_Creator _Creator = new Low_Constant_Provider_Model_Creator();
            // From here the event system sends further drag events to the model instead of this
            // button.
            Low_Constant_Provider_Model_Reference = _Creator.Create(Designer_Workflow_Interface_Reference,transform,Inputs_Selection_Side_Reference);

            // -- Attach Model to drag.
            Event_Data_Reference.pointerDrag = Low_Constant_Provider_Model_Reference;
        }

        // --

        void OnDestroy () {
            
            // -- Destroy Model.
            if (Low_Constant_Provider_Model_Reference != null) {
                // Guarded so a button without a model, or whose model is already destroyed, skips
                // the call.
                Destroy(Low_Constant_Provider_Model_Reference);
            }
        }
    }
}
