/*
 * Creates an AND gate model from a drag on its entry in the logic gates list and lets that drag
 * move the model. On the first OnDrag the script climbs to the designer interface and stops if a
 * model is already pending or if the database check refuses another component; in the refused case
 * it cancels the drag and opens a message form behind a blocker. A successful pass stores the
 * model, redirects the drag to it and leaves OnDestroy to remove it.
 */
namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Logic_Gates_Item.And_Gate_Button {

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

        GameObject And_Gate_Model_Reference;

        // --

        public void OnDrag (PointerEventData Event_Data_Reference) {

            // -- Exit if Model already existing.
            if (And_Gate_Model_Reference != null) {
                // Unity's null check counts a destroyed model as null, so the button can make a
                // new one later.
                return;
            }

            // -- Get References.
            Transform And_Gate_Button_Reference = transform;
            Transform Logic_Gates_Item_Reference = And_Gate_Button_Reference.parent;
            Transform Logic_Gates_Displayer_Reference = Logic_Gates_Item_Reference.parent;
            Transform Logic_Gates_List_Reference = Logic_Gates_Displayer_Reference.parent;
            // The fourth ancestor, named as the selection side, is also handed to the model
            // creator below.
            Transform Inputs_Selection_Side_Reference = Logic_Gates_List_Reference.parent;
            Transform Designer_Interface_Reference = Inputs_Selection_Side_Reference.parent;
            Transform Designer_Workflow_Interface_Reference = Designer_Interface_Reference.GetChild(1);
            int Current_Design_Components_Count = Designer_Workflow_Interface_Reference.childCount;
            // Needs at least one child in the workflow area; with childCount 1 the last child is
            // child 0, the settings object itself.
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
            // The checker reads the table named here through the open connection.
            Availability_Checker _Checker = new Availability_Checker(_Connection,"Cmpnents_Names_Gnertor_Mtrials_Table");
            bool Availability = _Checker.Check_Name_Generator_Availability(Design_Settings_Reference.childCount);
            _Connection.Close_Database();
            // A false result ends the drag at once and shows the blocked message instead of a
            // model.
            if (!Availability) {

                // -- Stop Current Drag
                Event_Data_Reference.pointerDrag = null;

                // -- Build Message_Form
                string Form_Components_Destroyer_Name = "Internal Bar w Form Destroyer";
                string Message_Form_Title = "Action Blocked!";
                string Message_Form_Body = "\tCannot create a new component anymore, maximum count reached.";
                string Message_Form_Name = "Simple Message Form";
                Message_Form_Creator _Form_Creator = new Message_Form_Creator();
                // Built before the blocker because the blocker call receives it.
                GameObject Message_Form = _Form_Creator.Create(Designer_Interface_Reference,Message_Form_Name,Form_Components_Destroyer_Name,Message_Form_Body,Message_Form_Title);

                // -- Summon the Message_Form
                Blocker.Template.Creator _Blocker = new Blocker.Template.Creator();
                _Blocker.Create(Designer_Interface_Reference,Message_Form,new Color(1f,1f,1f,0f),true);

                // Nothing is stored on this path, so the guard at the top will not stop a later
                // drag.
                return;
            }

            // -- Generate the Model and assign reference.
            And_Gate_Model_Creator _Creator = new And_Gate_Model_Creator();
            And_Gate_Model_Reference = _Creator.Create(Designer_Workflow_Interface_Reference,transform,Inputs_Selection_Side_Reference);

            // -- Attach Model to drag.
            Event_Data_Reference.pointerDrag = And_Gate_Model_Reference;
        }

        // --

        void OnDestroy () {
            
            // -- Destroy Model.
            if (And_Gate_Model_Reference != null) {
                // Removal happens at the end of the frame, so the model does not outlive the
                // button.
                Destroy(And_Gate_Model_Reference);
            }
        }
    }
}
