using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.User_Files_Folders.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.Help_Center.Templates;


namespace Assets.GameObjects.Help_Center.Properties.Introductions.Toggles
{
    internal class Script : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// Saves the toggle's current state as the stored "don't show again" flag. A new connection
        /// is opened and closed on each click.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            //Create User Files Folder w Unknown Platform Path
            User_Files_Folder_w_Unknown_Platform_Path_Creator User_Files_Folder_w_Unknown_Platform_Path_Creator_Reference = new User_Files_Folder_w_Unknown_Platform_Path_Creator();

            string System_Database_Path = User_Files_Folder_w_Unknown_Platform_Path_Creator_Reference.Create_Path();


            //Create Connection
            Connection_Creator Connection_Creator_Reference = new Connection_Creator();

            Connection System_Database_Connection_Reference = Connection_Creator_Reference.Create(System_Database_Path);



            //Get Do Not Show Again Toggle
            Toggle DNSAT_Reference = GetComponent<Toggle>();


            //Get Do Not Show Again Toggle Flag
            bool DNSAT_Flag = DNSAT_Reference.isOn;


            //Update Help Center Flag in the System Database
            Flag_Record_Updater Flag_Record_Updater_Reference = new Flag_Record_Updater();

            // The flag is written as 1 or 0 to every row of the flag table.
            Flag_Record_Updater_Reference.Update(System_Database_Connection_Reference, DNSAT_Flag);


            System_Database_Connection_Reference.Close_Database();
        }
    }
}
