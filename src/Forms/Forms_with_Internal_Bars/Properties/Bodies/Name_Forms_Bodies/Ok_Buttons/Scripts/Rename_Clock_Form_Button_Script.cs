/*
 * Renames a clock component selected in a circuit after checking the name typed into the rename
 * form. If the proposed name equals the old one, the form just closes. Otherwise empty names,
 * invalid characters and duplicates are rejected in that order by placing an error holder in the
 * form body. The duplicate check and the update run on a connection built from database
 * information extracted from the clock's grandparent, not from the user-files path used for
 * circuit renames. Set_Selected_Clock_Reference must be called before the first click.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Error_Message_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Templates;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.SQLite.Template;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Updaters.Templates;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Scripts {

    internal class Rename_Clock_Form_Button_Script : MonoBehaviour, IPointerClickHandler{

        /// <summary>
        /// The clock GameObject. Its name is the old name, the same value the rename-component
        /// initializer copied into the input field.
        /// </summary>
        private GameObject Selected_Clock_Reference;
        internal void Set_Selected_Clock_Reference(GameObject Selected_Clock_Reference) {
            this.Selected_Clock_Reference = Selected_Clock_Reference;
        }

        public void OnPointerClick(PointerEventData eventData) {

            Transform Y_Button_Parent_Transform = this.transform.parent;

            Destroyer Error_Message_Holder_Destroyer = new Destroyer();  
            // Removes a holder left by an earlier click so only the current error shows.
            Error_Message_Holder_Destroyer.Try_to_Destroy(Y_Button_Parent_Transform);

            Transform Rename_Clock_Circuit_Input_Field_Transform = Y_Button_Parent_Transform.GetChild(0);
            InputField Rename_Clock_Circuit_Input_Field_Component = Rename_Clock_Circuit_Input_Field_Transform.GetComponent<InputField>();

            string Old_Name = Selected_Clock_Reference.name;
            string Proposed_New_Name = Rename_Clock_Circuit_Input_Field_Component.text;

            Old_and_Proposed_Names_Validator Proposed_Name_Validator = new Old_and_Proposed_Names_Validator();

            // Checked first, so an unchanged name closes the form before the empty and character
            // checks and without opening the database.
            bool Proposed_Name_Is_Old_Name = Proposed_Name_Validator.Check_if_Equals(Old_Name, Proposed_New_Name);

            if (Proposed_Name_Is_Old_Name) {

                Transform Unchanged_Name_Form_Transform = Y_Button_Parent_Transform.parent;
                Transform Unchanged_Name_Centering = Unchanged_Name_Form_Transform.parent;
                // Index 3 of the centering is this form's transparent screen, whereas the circuit
                // rename form uses index 2.
                Transform Unchanged_Name_Transparent_Screen = Unchanged_Name_Centering.GetChild(3);
                Destroy(Unchanged_Name_Form_Transform.gameObject);
                Destroy(Unchanged_Name_Transparent_Screen.gameObject);

                return;
            }

            bool Name_Is_Empty = Proposed_Name_Validator.Check_if_Empty(Proposed_New_Name);

            if (Name_Is_Empty) {

                string Empty_Name_Error_Message_Holder_File_Name = "Empty Name Error Message Holder";
                Error_Message_Holders.Templates.Creator Error_Message_Holder_Creator = new Error_Message_Holders.Templates.Creator();
                Error_Message_Holder_Creator.Create(Y_Button_Parent_Transform, Empty_Name_Error_Message_Holder_File_Name);

                return; 
            }

            bool Name_Contatins_Invalid_Chars = Proposed_Name_Validator.Check_if_Contains_Invalid_Chars(Proposed_New_Name); 
           
            if (Name_Contatins_Invalid_Chars) {

                // The component error holder type, unlike the circuit type used by the circuit
                // forms.
                string This_File_Name = "Component Proposed Name with Invalid Char Error Message Holder";
                Error_Message_Holders.Templates.Creator Error_Message_Holder_Creator = new Error_Message_Holders.Templates.Creator();
                Error_Message_Holder_Creator.Create(Y_Button_Parent_Transform, This_File_Name);

                return; 
            }

            Transform Selected_Clock_Parent = Selected_Clock_Reference.transform.parent;
            // The clock's grandparent is what the extractor reads database information from.
            Transform Group_Identifier_Transform_Reference = Selected_Clock_Parent.parent;

            Extractor Database_Information_Extractor = new Extractor();
            Database_Information Database_Information = Database_Information_Extractor.Extract(Group_Identifier_Transform_Reference);

            Connection_Creator Connection_Creator = new Connection_Creator();
            Connection Connection = Connection_Creator.Create(Database_Information);

            bool Name_Is_Duplicated = Proposed_Name_Validator.Check_If_Has_No_Duplicate(Proposed_New_Name, Connection);

            // A false result is handled as a taken name, and the connection is closed before
            // returning.
            if (!Name_Is_Duplicated) {

                Connection.Close_Database();

                string Name_Is_Duplicated_Error_Message_Holder_File_Name = "Duplicate Name Error Message Holder";
                Error_Message_Holders.Templates.Creator Error_Message_Holder_Creator = new Error_Message_Holders.Templates.Creator();
                Error_Message_Holder_Creator.Create(Y_Button_Parent_Transform, Name_Is_Duplicated_Error_Message_Holder_File_Name);

                return;
            }

            string New_Name = Proposed_New_Name;

            Clock_w_New_Name_Updater Clock_w_New_Name_Updater = new Clock_w_New_Name_Updater();
            // The updater receives the clock object itself, not the old name, along with the open
            // connection.
            Clock_w_New_Name_Updater.Update(Selected_Clock_Reference, New_Name, Connection);

            Connection.Close_Database();

            Transform Name_Form_Transform = Y_Button_Parent_Transform.parent;
            Transform Centering = Name_Form_Transform.parent;
            // Same index 3 as the unchanged-name path. Destroy is deferred, so both objects go at
            // frame end.
            Transform Transparent_Screen = Centering.GetChild(3);
            Destroy(Name_Form_Transform.gameObject);
            Destroy(Transparent_Screen.gameObject);
        }
    }
}
