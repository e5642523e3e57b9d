/*
 * Reads the stored help center flag from the system database, then may instantiate help center
 * prefab 2 under the given holder and set its do-not-show-again toggle to that flag. It is skipped
 * only when the caller asked for the flag to be honoured and the flag is set. The path is built, a
 * connection is opened, the single flag is read and the connection is closed before any UI is
 * touched, so the early return leaves no connection open.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.User_Files_Folders.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.Help_Center.Properties.Introductions.Toggles.Template;
using Assets.GameObjects.Help_Center.Templates;

using UnityEngine;


namespace Assets.GameObjects.Help_Center.Creators.Templates
{
    //Main_More_Options_Frame_w_BGround_2_Introduction_Holder

    internal class Help_Center_with_Introduction_2_Creator
    {
        public Help_Center_with_Introduction_2_Creator()
        {

        }


        /// <summary>
        /// With Check_Flag false the help center is always built, whatever the stored flag. With
        /// Check_Flag true, a stored true skips creation entirely.
        /// </summary>
        internal void Create(Transform Grand_Holder_Transform_Ref, bool Check_Flag)
        {
            //--//Determine Flag

            //----Create User Files Folder w Unknown Platform Path
            User_Files_Folder_w_Unknown_Platform_Path_Creator User_Files_Folder_w_Unknown_Platform_Path_Creator_Reference = new User_Files_Folder_w_Unknown_Platform_Path_Creator();

            string System_Database_Path = User_Files_Folder_w_Unknown_Platform_Path_Creator_Reference.Create_Path();


            //----Create Connection
            Connection_Creator Connection_Creator_Reference = new Connection_Creator();

            Connection System_Database_Connection_Reference = Connection_Creator_Reference.Create(System_Database_Path);


            //----Get Help Center Flag
            Flag_Record_Getter Flag_Record_Getter_Reference = new Flag_Record_Getter();

            // The query returns an object, and Convert.ToBoolean turns a stored numeric 1 into
            // true and 0 into false.
            bool Help_Center_Flag = System.Convert.ToBoolean(Flag_Record_Getter_Reference.Get(System_Database_Connection_Reference));


            System_Database_Connection_Reference.Close_Database();
            //--//Determine Flag



            if (Check_Flag == true)
            {
                if (Help_Center_Flag == true)
                {
                    return;
                }
            }


            string Help_Center_Prefab_Resource_Path = "Help Center/Prefabs/Prefab 2";

            GameObject Help_Center_Reference = Object.Instantiate(Resources.Load(Help_Center_Prefab_Resource_Path), Grand_Holder_Transform_Ref) as GameObject;

            Help_Center_Reference.name = "Help Center";


            Toggle_Initializer Toggle_Initializer_Reference = new Toggle_Initializer();

            Toggle_Initializer_Reference.Initialize(Help_Center_Reference, Help_Center_Flag);
        }
    }
}
