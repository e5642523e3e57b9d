/*
 * Turns a drag on the clock entry of the inputs list into a new clock model that the drag then
 * carries. On the first OnDrag it walks up to the designer interface and gives up if a model is
 * already pending or if the database check refuses; in the refused case it cancels the drag and
 * shows a message form. Otherwise it builds the model, keeps it in the field and hands it to the
 * event system, and OnDestroy removes a model still held.
 */
namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Inputs_Item.Clock_Button {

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

        GameObject Clock_Model_Reference;

        // --

        public void OnDrag (PointerEventData Event_Data_Reference) {

            // -- Exit if Model already existing.
            if (Clock_Model_Reference != null) {
                // Unity's overloaded null test treats a destroyed model as null, so a later drag
                // can build a new one; while the model lives, repeated OnDrag calls stop here.
                return;
            }

            // -- Get References.
            Transform Clock_Button_Reference = transform;
            // Five parent hops lead from the button to the designer interface, so the script only
            // works at exactly this depth of the hierarchy.
            Transform Inputs_Item_Reference = Clock_Button_Reference.parent;
            Transform Inputs_Displayer_Reference = Inputs_Item_Reference.parent;
            Transform Inputs_List_Reference = Inputs_Displayer_Reference.parent;
            Transform Inputs_Selection_Side_Reference = Inputs_List_Reference.parent;
            Transform Designer_Interface_Reference = Inputs_Selection_Side_Reference.parent;
            Transform Designer_Workflow_Interface_Reference = Designer_Interface_Reference.GetChild(1);
            int Current_Design_Components_Count = Designer_Workflow_Interface_Reference.childCount;
            // With childCount 3 the index is 2; at least one child is assumed, which the settings
            // read at index 0 also needs.
            Transform Design_Last_Child_Reference = Designer_Workflow_Interface_Reference.GetChild(Current_Design_Components_Count-1);

            // -- Check if there's any existing model.
            if (Design_Last_Child_Reference.name == "Component Model") {
                // The name test is exact and case-sensitive, and it blocks on any model left as
                // last child, not just one made here.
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
            _Connection.Close_Database();
            // Clearing pointerDrag ends the drag for this button, so OnDrag is not called again
            // until a new drag begins.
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
                _Blocker.Create(Designer_Interface_Reference,Message_Form,new Color(1f,1f,1f,0f),true);

                return;
            }

            // -- Generate the Model and assign reference.
            Clock_Model_Creator _Creator = new Clock_Model_Creator();
            // Storing the result arms the guard at the top; handing it to pointerDrag routes the
            // rest of this drag to the model.
            Clock_Model_Reference = _Creator.Create(Designer_Workflow_Interface_Reference,transform,Inputs_Selection_Side_Reference);

            // -- Attach Model to drag.
            Event_Data_Reference.pointerDrag = Clock_Model_Reference;
        }

        // --

        void OnDestroy () {
            
            // -- Destroy Model.
            if (Clock_Model_Reference != null) {
                // Unity removes the model at the end of the frame, so it does not outlive the
                // button.
                Destroy(Clock_Model_Reference);
            }
        }
    }
}
