/*
 * Handles a drag on the buffer gate entry of the logic gates list by building a buffer gate model
 * and moving the drag onto it. OnDrag first rules out a second model, both its own and any
 * component model left as the workflow area's last child, then asks the design's database checker
 * whether another component is allowed. A refusal cancels the drag and raises a message form with
 * a blocker; otherwise the model is stored, takes over the drag, and is destroyed with the button.
 */
namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Logic_Gates_Item.Buffer_Gate_Button {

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

        GameObject Buffer_Gate_Model_Reference;

        // --

        public void OnDrag (PointerEventData Event_Data_Reference) {

            // -- Exit if Model already existing.
            if (Buffer_Gate_Model_Reference != null) {
                // Every OnDrag after the model exists ends here, until that model is destroyed.
                return;
            }

            // -- Get References.
            Transform Buffer_Gate_Button_Reference = transform;
            Transform Logic_Gates_Item_Reference = Buffer_Gate_Button_Reference.parent;
            Transform Logic_Gates_Displayer_Reference = Logic_Gates_Item_Reference.parent;
            Transform Logic_Gates_List_Reference = Logic_Gates_Displayer_Reference.parent;
            Transform Inputs_Selection_Side_Reference = Logic_Gates_List_Reference.parent;
            // Five parent hops from the button; the chain breaks if the button is nested at
            // another depth.
            Transform Designer_Interface_Reference = Inputs_Selection_Side_Reference.parent;
            Transform Designer_Workflow_Interface_Reference = Designer_Interface_Reference.GetChild(1);
            int Current_Design_Components_Count = Designer_Workflow_Interface_Reference.childCount;
            // For a workflow area holding four children this is child 3.
            Transform Design_Last_Child_Reference = Designer_Workflow_Interface_Reference.GetChild(Current_Design_Components_Count-1);

            // -- Check if there's any existing model.
            if (Design_Last_Child_Reference.name == "Component Model") {
                // The drag keeps going on the button here, but no model is created for it.
                return;
            }
            
            // -- Get Design Settings Reference.
            Transform Design_Settings_Reference = Designer_Workflow_Interface_Reference.GetChild(0);

            // -- Check if Design have less components than the maximum.
            Extractor _Information_Extractor = new Extractor();
            Database_Information _Information = _Information_Extractor.Extract(Designer_Workflow_Interface_Reference);
            Connection_Creator _Connection_Creator = new Connection_Creator();
            // Opened just for this check and closed on the line after it, before either branch
            // runs.
            Connection _Connection = _Connection_Creator.Create(_Information);
            Availability_Checker _Checker = new Availability_Checker(_Connection,"Cmpnents_Names_Gnertor_Mtrials_Table");
            // The settings object's child count is the figure the checker judges.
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
                GameObject Message_Form = _Form_Creator.Create(Designer_Interface_Reference,Message_Form_Name,Form_Components_Destroyer_Name,Message_Form_Body,Message_Form_Title);

                // -- Summon the Message_Form
                Blocker.Template.Creator _Blocker = new Blocker.Template.Creator();
                // The blocker colour is white with alpha 0, which is fully transparent.
                _Blocker.Create(Designer_Interface_Reference,Message_Form,new Color(1f,1f,1f,0f),true);

                return;
            }

            // -- Generate the Model and assign reference.
            Buffer_Gate_Model_Creator _Creator = new Buffer_Gate_Model_Creator();
            // Assigned to pointerDrag next, so the rest of the gesture moves the model.
            Buffer_Gate_Model_Reference = _Creator.Create(Designer_Workflow_Interface_Reference,transform,Inputs_Selection_Side_Reference);

            // -- Attach Model to drag.
            Event_Data_Reference.pointerDrag = Buffer_Gate_Model_Reference;
        }

        // --

        void OnDestroy () {
            
            // -- Destroy Model.
            if (Buffer_Gate_Model_Reference != null) {
                // Skipped when no model was made or it is already gone.
                Destroy(Buffer_Gate_Model_Reference);
            }
        }
    }
}
