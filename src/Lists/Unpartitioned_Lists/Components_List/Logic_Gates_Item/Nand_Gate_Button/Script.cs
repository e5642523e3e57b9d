/*
 * Creates a NAND gate model from a drag on its logic gates list entry and passes the drag on to
 * it. The first OnDrag locates the designer and workflow areas through fixed parent and child
 * positions, stops if a component model is already last in the workflow, and runs the name
 * generator availability check through a short-lived database connection. Refusal cancels the drag
 * and shows a blocked message form; success stores the model, redirects the drag and lets
 * OnDestroy remove it later.
 */
namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Logic_Gates_Item.Nand_Gate_Button {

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

        GameObject Nand_Gate_Model_Reference;

        // --

        public void OnDrag (PointerEventData Event_Data_Reference) {

            // -- Exit if Model already existing.
            if (Nand_Gate_Model_Reference != null) {
                // The stored model makes every later call a no-op; Unity treats a destroyed model
                // as null here.
                return;
            }

            // -- Get References.
            Transform Nand_Gate_Button_Reference = transform;
            Transform Logic_Gates_Item_Reference = Nand_Gate_Button_Reference.parent;
            Transform Logic_Gates_Displayer_Reference = Logic_Gates_Item_Reference.parent;
            Transform Logic_Gates_List_Reference = Logic_Gates_Displayer_Reference.parent;
            Transform Inputs_Selection_Side_Reference = Logic_Gates_List_Reference.parent;
            Transform Designer_Interface_Reference = Inputs_Selection_Side_Reference.parent;
            // Child 1 is used as the workflow area; its own child 0 is read as the settings below.
            Transform Designer_Workflow_Interface_Reference = Designer_Interface_Reference.GetChild(1);
            int Current_Design_Components_Count = Designer_Workflow_Interface_Reference.childCount;
            Transform Design_Last_Child_Reference = Designer_Workflow_Interface_Reference.GetChild(Current_Design_Components_Count-1);

            // -- Check if there's any existing model.
            if (Design_Last_Child_Reference.name == "Component Model") {
                // The match is exact and case-sensitive and looks at the last child only.
                return;
            }
            
            // -- Get Design Settings Reference.
            Transform Design_Settings_Reference = Designer_Workflow_Interface_Reference.GetChild(0);

            // -- Check if Design have less components than the maximum.
            Extractor _Information_Extractor = new Extractor();
            // Database details are taken from the workflow area, then used to open the connection.
            Database_Information _Information = _Information_Extractor.Extract(Designer_Workflow_Interface_Reference);
            Connection_Creator _Connection_Creator = new Connection_Creator();
            Connection _Connection = _Connection_Creator.Create(_Information);
            Availability_Checker _Checker = new Availability_Checker(_Connection,"Cmpnents_Names_Gnertor_Mtrials_Table");
            // The child count of the settings object, not of the workflow area, is what gets
            // checked.
            bool Availability = _Checker.Check_Name_Generator_Availability(Design_Settings_Reference.childCount);
            _Connection.Close_Database();
            // Clearing pointerDrag makes the event system stop sending this drag to the button.
            if (!Availability) {

                // -- Stop Current Drag
                Event_Data_Reference.pointerDrag = null;

                // -- Build Message_Form
                string Form_Components_Destroyer_Name = "Internal Bar w Form Destroyer";
                string Message_Form_Title = "Action Blocked!";
                string Message_Form_Body = "\tCannot create a new component anymore, maximum count reached.";
                string Message_Form_Name = "Simple Message Form";
                Message_Form_Creator _Form_Creator = new Message_Form_Creator();
                // Strings are passed as name, destroyer name, body, title, an order unlike their
                // declarations.
                GameObject Message_Form = _Form_Creator.Create(Designer_Interface_Reference,Message_Form_Name,Form_Components_Destroyer_Name,Message_Form_Body,Message_Form_Title);

                // -- Summon the Message_Form
                Blocker.Template.Creator _Blocker = new Blocker.Template.Creator();
                _Blocker.Create(Designer_Interface_Reference,Message_Form,new Color(1f,1f,1f,0f),true);

                return;
            }

            // -- Generate the Model and assign reference.
            Nand_Gate_Model_Creator _Creator = new Nand_Gate_Model_Creator();
            // Storing the model arms the guard at the top and gives OnDestroy something to remove.
            Nand_Gate_Model_Reference = _Creator.Create(Designer_Workflow_Interface_Reference,transform,Inputs_Selection_Side_Reference);

            // -- Attach Model to drag.
            Event_Data_Reference.pointerDrag = Nand_Gate_Model_Reference;
        }

        // --

        void OnDestroy () {
            
            // -- Destroy Model.
            if (Nand_Gate_Model_Reference != null) {
                Destroy(Nand_Gate_Model_Reference);
            }
        }
    }
}
