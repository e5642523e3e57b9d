/*
 * Spawns a switch model when its entry in the inputs list is dragged, then passes the drag on to
 * that model. OnDrag walks the fixed hierarchy to the designer and workflow areas, and refuses
 * when a component model is already last in the workflow or when the name generator check over the
 * design's database fails; a failed check shows a blocked message. Otherwise the new model is kept
 * in a field so later drag calls exit early and OnDestroy can delete it.
 */
namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Inputs_Item.Switch_Button {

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

        GameObject Switch_Model_Reference;

        // --

        public void OnDrag (PointerEventData Event_Data_Reference) {

            // -- Exit if Model already existing.
            if (Switch_Model_Reference != null) {
                // Once a model is held the button does no further work; a destroyed model reads as
                // null again.
                return;
            }

            // -- Get References.
            Transform Switch_Button_Reference = transform;
            Transform Inputs_Item_Reference = Switch_Button_Reference.parent;
            Transform Inputs_Displayer_Reference = Inputs_Item_Reference.parent;
            Transform Inputs_List_Reference = Inputs_Displayer_Reference.parent;
            Transform Inputs_Selection_Side_Reference = Inputs_List_Reference.parent;
            Transform Designer_Interface_Reference = Inputs_Selection_Side_Reference.parent;
            // The workflow area is child 1 of the designer interface; child 0 of the workflow area
            // is the settings object used below.
            Transform Designer_Workflow_Interface_Reference = Designer_Interface_Reference.GetChild(1);
            int Current_Design_Components_Count = Designer_Workflow_Interface_Reference.childCount;
            Transform Design_Last_Child_Reference = Designer_Workflow_Interface_Reference.GetChild(Current_Design_Components_Count-1);

            // -- Check if there's any existing model.
            if (Design_Last_Child_Reference.name == "Component Model") {
                // Exact name match on the last child only; a model at any other index is not seen.
                return;
            }
            
            // -- Get Design Settings Reference.
            Transform Design_Settings_Reference = Designer_Workflow_Interface_Reference.GetChild(0);

            // -- Check if Design have less components than the maximum.
            Extractor _Information_Extractor = new Extractor();
            Database_Information _Information = _Information_Extractor.Extract(Designer_Workflow_Interface_Reference);
            Connection_Creator _Connection_Creator = new Connection_Creator();
            // The connection is built from details extracted from the workflow area and closed
            // right after the single check.
            Connection _Connection = _Connection_Creator.Create(_Information);
            Availability_Checker _Checker = new Availability_Checker(_Connection,"Cmpnents_Names_Gnertor_Mtrials_Table");
            bool Availability = _Checker.Check_Name_Generator_Availability(Design_Settings_Reference.childCount);
            _Connection.Close_Database();
            // Setting pointerDrag to null stops the event system sending this drag to the button.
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
                // The blocker is given the same designer interface the form was made for, plus the
                // form itself.
                _Blocker.Create(Designer_Interface_Reference,Message_Form,new Color(1f,1f,1f,0f),true);

                return;
            }

            // -- Generate the Model and assign reference.
            Switch_Model_Creator _Creator = new Switch_Model_Creator();
            // The model is also made the pointer's dragged object below, so the user keeps
            // dragging it without releasing.
            Switch_Model_Reference = _Creator.Create(Designer_Workflow_Interface_Reference,transform,Inputs_Selection_Side_Reference);

            // -- Attach Model to drag.
            Event_Data_Reference.pointerDrag = Switch_Model_Reference;
        }

        // --

        void OnDestroy () {
            
            // -- Destroy Model.
            if (Switch_Model_Reference != null) {
                Destroy(Switch_Model_Reference);
            }
        }
    }
}
