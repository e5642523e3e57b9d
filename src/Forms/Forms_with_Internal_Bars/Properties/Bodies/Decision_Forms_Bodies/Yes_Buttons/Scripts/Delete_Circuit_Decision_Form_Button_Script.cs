/*
 * Deletes the circuit named on the selected circuits-list item when the Yes button is clicked,
 * then closes the decision form. A database connection is opened from the user-files path. The
 * deleter and the list updater share it, and it is closed only after both have run. The selected
 * item must be supplied through Set_Circuits_List_Selected_Item_Ref, which the Yes-button
 * initializer calls right after adding this component.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using Assets.GameObjects.User_Files_Folders.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Updaters.Circuits_List_Updaters;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Yes_Buttons.Scripts {

    //Script it's Attached to: Delete Circuit Decision Form's Yes Button
    internal class Delete_Circuit_Decision_Form_Button_Script : MonoBehaviour, IPointerClickHandler {
        /// <summary>
        /// The list item whose first child's Text holds the circuit name. It is null until the
        /// setter runs.
        /// </summary>
        private GameObject Circuits_List_Selected_Item_Ref;

        internal void Set_Circuits_List_Selected_Item_Ref(GameObject Circuits_List_Selected_Item_Ref) {
            this.Circuits_List_Selected_Item_Ref = Circuits_List_Selected_Item_Ref;
        }

        public void OnPointerClick(PointerEventData eventData) {

            User_Files_Folder_w_Unknown_Platform_Path_Creator Path_Creator = new User_Files_Folder_w_Unknown_Platform_Path_Creator();
            string Path = Path_Creator.Create_Path();

            Connection_Creator Connection_Creator = new Connection_Creator();
            Connection Connection = Connection_Creator.Create(Path);

            Transform Circuits_List_Selected_Item_Children_Texts = Circuits_List_Selected_Item_Ref.transform.GetChild(0);
            Text Circuits_List_Selected_Item_Text = Circuits_List_Selected_Item_Children_Texts.GetComponent<Text>();
            // The name is read before the list updater touches the item.
            string Circuit_Name = Circuits_List_Selected_Item_Text.text;

            Circuit_Deleter Circuit_Deleter = new Circuit_Deleter();
            Circuit_Deleter.Delete(Circuit_Name, Path, Connection);

            Deleted_Circuit_List_Updater Deleted_Circuit_List_Updater = new Deleted_Circuit_List_Updater();
            Deleted_Circuit_List_Updater.Update(Circuits_List_Selected_Item_Ref, Connection);

            Connection.Close_Database();

            Transform No_Button_Parent_Transform = this.transform.parent;
            Transform BH_Centering = No_Button_Parent_Transform.parent;
            Transform Buttons_Body = BH_Centering.parent;
            Transform Decision_Frm = Buttons_Body.parent;

            // The screen is taken from the ancestor four levels up, while the body destroyed is
            // the one three levels up.
            Transform Transparent_Screen = Decision_Frm.GetChild(2); //Hard-Coded
            Destroy(Buttons_Body.gameObject);
            Destroy(Transparent_Screen.gameObject);
        }
    }
}
