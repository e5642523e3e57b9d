/*
 * Starts a high constant provider model when the user drags its entry out of the inputs list. The
 * first OnDrag climbs to the designer interface, reads the workflow area's last child and asks the
 * design's database whether another component may be named; a refusal stops the drag and shows a
 * blocked message form. On success the model is created, stored in the field and made the dragged
 * object, and OnDestroy deletes it if the button goes first.
 */
namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Inputs_Item.High_Constant_Provider_Button {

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

        GameObject High_Constant_Provider_Model_Reference;

        // --

        public void OnDrag (PointerEventData Event_Data_Reference) {

            // -- Exit if Model already existing.
            if (High_Constant_Provider_Model_Reference != null) {
                // After the model exists this guard ends every later OnDrag call for it; a
                // destroyed model compares equal to null under Unity's rules.
                return;
            }

            // -- Get References.
            Transform High_Constant_Provider_Button_Reference = transform;
            Transform Inputs_Item_Reference = High_Constant_Provider_Button_Reference.parent;
            Transform Inputs_Displayer_Reference = Inputs_Item_Reference.parent;
            Transform Inputs_List_Reference = Inputs_Displayer_Reference.parent;
            Transform Inputs_Selection_Side_Reference = Inputs_List_Reference.parent;
            Transform Designer_Interface_Reference = Inputs_Selection_Side_Reference.parent;
            // Child 1 of the designer interface is used as the workflow area, and its child 0 is
            // read later as the settings.
            Transform Designer_Workflow_Interface_Reference = Designer_Interface_Reference.GetChild(1);
            int Current_Design_Components_Count = Designer_Workflow_Interface_Reference.childCount;
            Transform Design_Last_Child_Reference = Designer_Workflow_Interface_Reference.GetChild(Current_Design_Components_Count-1);

            // -- Check if there's any existing model.
            if (Design_Last_Child_Reference.name == "Component Model") {
                // With a pending model as last child nothing new is started, and the drag simply
                // continues on the button.
                return;
            }
            
            // -- Get Design Settings Reference.
            Transform Design_Settings_Reference = Designer_Workflow_Interface_Reference.GetChild(0);

            // -- Check if Design have less components than the maximum.
            Extractor _Information_Extractor = new Extractor();
            Database_Information _Information = _Information_Extractor.Extract(Designer_Workflow_Interface_Reference);
            Connection_Creator _Connection_Creator = new Connection_Creator();
            // One connection serves the single check and is closed before the branch, so the
            // blocked and the allowed path both leave it released.
            Connection _Connection = _Connection_Creator.Create(_Information);
            Availability_Checker _Checker = new Availability_Checker(_Connection,"Cmpnents_Names_Gnertor_Mtrials_Table");
            // The count passed is the number of children under the settings object, not under the
            // workflow area.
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
                // The form is built first because the blocker call below takes it as an argument.
                GameObject Message_Form = _Form_Creator.Create(Designer_Interface_Reference,Message_Form_Name,Form_Components_Destroyer_Name,Message_Form_Body,Message_Form_Title);

                // -- Summon the Message_Form
                Blocker.Template.Creator _Blocker = new Blocker.Template.Creator();
                // The colour is white with alpha 0, so fully transparent.
                _Blocker.Create(Designer_Interface_Reference,Message_Form,new Color(1f,1f,1f,0f),true);

                return;
            }

            // -- Generate the Model and assign reference.
            High_Constant_Provider_Model_Creator _Creator = new High_Constant_Provider_Model_Creator();
            High_Constant_Provider_Model_Reference = _Creator.Create(Designer_Workflow_Interface_Reference,transform,Inputs_Selection_Side_Reference);

            // -- Attach Model to drag.
            Event_Data_Reference.pointerDrag = High_Constant_Provider_Model_Reference;
        }

        // --

        void OnDestroy () {
            
            // -- Destroy Model.
            if (High_Constant_Provider_Model_Reference != null) {
                Destroy(High_Constant_Provider_Model_Reference);
            }
        }
    }
}
