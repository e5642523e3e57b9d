/*
 * Validates the name typed into a new-circuit name form and, if it passes, replaces the form with
 * a new editable circuit and its editor UI. Checks run in the order empty, invalid characters,
 * duplicate. Each failure puts a matching error holder under the body and stops, and the database
 * is opened only for the duplicate check. On success the same connection is handed to the circuit
 * creator and closed afterwards. The event area, circuit bar and help center are then built under
 * the same ancestor, and multi-touch is switched on.
 */
using System;

using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Creators.Editable_Circuit_Creators.Templates;
using Assets.GameObjects.User_Files_Folders.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Error_Message_Holders.Templates;
using Assets.GameObjects.Circuits.Names.Templates;
using Assets.GameObjects.Circuit_Event_Areas.Creators.Templates;
using Assets.GameObjects.Help_Center.Creators.Templates;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Scripts {

    //Script it's Attached to: New Circuit Name Form's Ok Button
    internal class New_Circuit_Name_Form_Button_Script : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick(PointerEventData eventData) {

            // The button's parent is the form body: child 0 is the input field and child 1 is the
            // slot for an error holder.
            Transform Y_Button_Parent_Transform = this.transform.parent;

            Destroyer Error_Message_Holder_Destroyer = new Destroyer();
            // Runs first so an error from the previous click is gone before the name is checked
            // again. It uses DestroyImmediate, so a new holder can take index 1 at once.
            Error_Message_Holder_Destroyer.Try_to_Destroy(Y_Button_Parent_Transform);

            Transform New_Circuit_Name_Form_Children_Input_Field = Y_Button_Parent_Transform.GetChild(0);
            InputField New_Circuit_Name_Form_Children_Input_Field_Component = New_Circuit_Name_Form_Children_Input_Field.GetComponent<InputField>();
            string New_Circuit_Name = New_Circuit_Name_Form_Children_Input_Field_Component.text;

            Proposed_Name_Validator Proposed_Name_Validator = new Proposed_Name_Validator();

            bool Name_Is_Empty = Proposed_Name_Validator.Check_if_Empty(New_Circuit_Name);

            if (Name_Is_Empty) {

                string Empty_Name_Error_Message_Holder_File_Name = "Empty Name Error Message Holder";
                Creator Error_Message_Holder_Creator = new Creator();
                Error_Message_Holder_Creator.Create(Y_Button_Parent_Transform, Empty_Name_Error_Message_Holder_File_Name);
                return;
            }
            else {

                bool Name_Contatins_Invalid_Chars = Proposed_Name_Validator.Check_if_Contains_Invalid_Chars(New_Circuit_Name);

                if (Name_Contatins_Invalid_Chars) {

                    string This_File_Name = "Circuit Proposed Name with Invalid Char Error Message Holder";
                    Creator Error_Message_Holder_Creator = new Creator();
                    Error_Message_Holder_Creator.Create(Y_Button_Parent_Transform, This_File_Name);
                    return;
                }
                else {

                    User_Files_Folder_w_Unknown_Platform_Path_Creator Path_Creator = new User_Files_Folder_w_Unknown_Platform_Path_Creator();
                    string Path = Path_Creator.Create_Path();

                    Connection_Creator Connection_Creator = new Connection_Creator();
                    Connection Connection = Connection_Creator.Create(Path);

                    // A false result is treated as a taken name.
                    bool Name_Is_Duplicated = Proposed_Name_Validator.Check_If_Has_No_Duplicate(New_Circuit_Name, Connection);

                    if (!Name_Is_Duplicated) {

                        // Closed here because this path returns without reaching the later close.
                        Connection.Close_Database();

                        string Name_Is_Duplicated_Error_Message_Holder_File_Name = "Duplicate Name Error Message Holder";
                        Creator Error_Message_Holder_Creator = new Creator();
                        Error_Message_Holder_Creator.Create(Y_Button_Parent_Transform, Name_Is_Duplicated_Error_Message_Holder_File_Name);
                        return;
                    }

                    Transform Name_Form_Transform = Y_Button_Parent_Transform.parent;
                    Transform A_Z_Extras_Centering_Body_Transform = Name_Form_Transform.parent;
                    // Both children are fetched before any destroy, since DestroyImmediate shifts
                    // the indices of later siblings at once.
                    Transform A_Z_Extras_Centering = A_Z_Extras_Centering_Body_Transform.GetChild(1);
                    Transform Transparent_Screen = A_Z_Extras_Centering_Body_Transform.GetChild(0);

                    // DestroyImmediate rather than Destroy removes these now, so the creators
                    // below build into a hierarchy without the old form, screen and centering.
                    DestroyImmediate(Name_Form_Transform.gameObject);
                    DestroyImmediate(A_Z_Extras_Centering.gameObject);
                    DestroyImmediate(Transparent_Screen.gameObject);

                    Editable_Circuit_Creator Editable_Circuit_Creator = new Editable_Circuit_Creator();
                    Editable_Circuit_Creator.Create(New_Circuit_Name, Path, A_Z_Extras_Centering_Body_Transform, Connection);
                    // Closed after the circuit creator, the only step here that uses the
                    // connection.
                    Connection.Close_Database();

                    Editor_Event_Area_Creator Editor_Event_Area_Creator_Ref = new Editor_Event_Area_Creator();
                    Editor_Event_Area_Creator_Ref.Create(A_Z_Extras_Centering_Body_Transform);

                    Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Template.Creator Editable_Circuit_Bar_Creator = new Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Template.Creator();
                    Editable_Circuit_Bar_Creator.Create(A_Z_Extras_Centering_Body_Transform);

                    Help_Center_with_Introduction_2_Creator Help_Center_w_Intro_2_Creator = new Help_Center_with_Introduction_2_Creator();
                    Help_Center_w_Intro_2_Creator.Create(A_Z_Extras_Centering_Body_Transform,true);

                    // Multi-touch is turned on for the editor. The closing-circuit Yes button
                    // turns it off again before building the main menu.
                    Input.multiTouchEnabled = true;
                }
            }
        }
    }
}
