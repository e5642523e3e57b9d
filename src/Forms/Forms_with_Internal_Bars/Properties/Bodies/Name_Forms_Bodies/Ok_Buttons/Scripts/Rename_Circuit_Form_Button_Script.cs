/*
 * Validates the new name typed into a rename-circuit form and renames the circuit selected in the
 * circuits list. It rejects empty names and invalid characters before opening a database
 * connection. If the duplicate check fails, the proposed name is compared with the old one: a
 * failed lowercase comparison gives a duplicate error, an exact match closes the form with no
 * change, and otherwise the rename goes ahead. A successful rename updates the stored circuit and
 * the list item through one connection, closes it, and removes the form and its transparent
 * screen.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using Assets.GameObjects.User_Files_Folders.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Updaters.Circuits_List_Updaters.Templates;
using Assets.GameObjects.Circuits.Names.Templates;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Error_Message_Holders.Templates;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Ok_Buttons.Scripts {

    //Script It's Attached to: Rename Circuit Form's Ok Button
    internal class Rename_Circuit_Form_Button_Script : MonoBehaviour, IPointerClickHandler {

        /// <summary>
        /// The selected list item. Its first child's Text holds the current name, and it must be
        /// set before the first click.
        /// </summary>
        private GameObject Circuits_List_Selected_Item_Ref;

        internal void Set_Circuits_List_Selected_Item_Ref(GameObject Circuits_List_Selected_Item_Ref) {
            this.Circuits_List_Selected_Item_Ref = Circuits_List_Selected_Item_Ref;
        }

        public void OnPointerClick(PointerEventData Event_Data_Reference) {

            Transform Y_Button_Parent_Transform = this.transform.parent;

            Destroyer Error_Message_Holder_Destroyer = new Destroyer();
            // Clears any error holder from a previous attempt, which sits at index 1 beside the
            // input field at index 0.
            Error_Message_Holder_Destroyer.Try_to_Destroy(Y_Button_Parent_Transform);

            // The old name is read from the list item, not the form, so it matches what the input
            // field was prefilled with.
            Transform Circuits_List_Selected_Item_Children_Texts = Circuits_List_Selected_Item_Ref.transform.GetChild(0);
            Text Curcuits_List_Selected_Item_Text = Circuits_List_Selected_Item_Children_Texts.GetComponent<Text>();
            string Old_Name = Curcuits_List_Selected_Item_Text.text;

            Transform Rename_Circuit_Form_Children_Input_Field = Y_Button_Parent_Transform.GetChild(0);
            InputField Rename_Circuit_Form_Children_Input_Field_Component = Rename_Circuit_Form_Children_Input_Field.GetComponent<InputField>();
            string Proposed_New_Name = Rename_Circuit_Form_Children_Input_Field_Component.text;

            Old_and_Proposed_Names_Checker Names_Checker = new Old_and_Proposed_Names_Checker();

            bool Proposed_Name_Is_Empty = Names_Checker.Check_if_Empty(Proposed_New_Name);
            if (Proposed_Name_Is_Empty) {

                string This_File_Name = "Empty Name Error Message Holder";
                Creator Error_Message_Holder_Creator = new Creator();
                Error_Message_Holder_Creator.Create(Y_Button_Parent_Transform, This_File_Name);

                return;
            }
            else {
                bool Has_Invalid_Char = Names_Checker.Check_if_Contains_Invalid_Chars(Proposed_New_Name);
                if (Has_Invalid_Char) {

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

                    bool Name_Is_Duplicated = Names_Checker.Check_If_Has_No_Duplicate(Proposed_New_Name, Connection);

                    // A false result is not an error yet, because the old-name comparisons below
                    // decide the outcome.
                    if (!Name_Is_Duplicated) {

                        // When this also returns false, the proposed name is reported as a
                        // duplicate, and the connection is closed first.
                        Name_Is_Duplicated = Names_Checker.Check_Names_if_Equal_in_Lowercase(Old_Name, Proposed_New_Name);

                        if (!Name_Is_Duplicated) {

                            Connection.Close_Database();

                            string Name_Is_Duplicated_Error_Message_Holder_File_Name = "Duplicate Name Error Message Holder";
                            Creator Error_Message_Holder_Creator = new Creator();
                            Error_Message_Holder_Creator.Create(Y_Button_Parent_Transform, Name_Is_Duplicated_Error_Message_Holder_File_Name);

                            return;
                        }
                        else {

                            // If this returns true, the form closes with no database write. If it
                            // returns false, control falls through to the rename below.
                            Name_Is_Duplicated = Names_Checker.Chk_Nms_if_Equal_in_Case_Snstv_Chking(Old_Name, Proposed_New_Name);

                            if (Name_Is_Duplicated) {

                                Connection.Close_Database();

                                Transform Name_Form_Bodies_Transform = Y_Button_Parent_Transform.parent;
                                Transform Centering_Transform = Name_Form_Bodies_Transform.parent;
                                // Index 2 of the centering holds this form's transparent screen,
                                // and it is read before either destroy.
                                Transform Unchanged_Name_Transparent_Screen = Centering_Transform.GetChild(2); //Hard-Coded
                                Destroy(Unchanged_Name_Transparent_Screen.gameObject);
                                Destroy(Name_Form_Bodies_Transform.gameObject);

                                return;
                            }
                        }
                    }

                    // Reached either when the duplicate check passes or when the name comparisons
                    // above let it through.
                    string New_Name = Proposed_New_Name;

                    Circuit_w_New_Name_Updater Circuit_w_New_Name_Updater = new Circuit_w_New_Name_Updater();
                    // The stored circuit is renamed before the list item, and both share the
                    // connection closed just after.
                    Circuit_w_New_Name_Updater.Update(Old_Name, New_Name, Path, Connection);

                    Circuit_New_Name_List_Updater Circuit_New_Name_List_Updater = new Circuit_New_Name_List_Updater();
                    Circuit_New_Name_List_Updater.Update(Circuits_List_Selected_Item_Ref, New_Name, Connection);

                    Connection.Close_Database();

                    Transform Name_Form_Transform = Y_Button_Parent_Transform.parent;
                    Transform A_Z_Extras_Centering_Body = Name_Form_Transform.parent;
                    // Same fixed index 2 as in the unchanged-name path.
                    Transform Transparent_Screen = A_Z_Extras_Centering_Body.GetChild(2); //Hard-Coded
                    Destroy(Transparent_Screen.gameObject);
                    Destroy(Name_Form_Transform.gameObject);
                }
            }
        }
    }
}
