/*
 * Instantiates the help center prefab under the grand holder, reads a flag from the user's
 * database and uses it to initialize the prefab's toggles. It resolves the database path, opens a
 * connection, reads the flag record, closes the connection, then passes the flag to
 * Toggle_Initializer.
 */
using Assets.GameObjects.Help_Center.Properties.Introductions.Toggles.Template;
using Assets.GameObjects.Help_Center.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.User_Files_Folders.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using UnityEngine;

namespace Assets.GameObjects.Help_Center.Creators.Templates
{
    class Help_Center_with_Introduction_1_Creator
    {
        public Help_Center_with_Introduction_1_Creator() { }

        internal void Create(Transform Grand_Holder_Transform_Ref)
        {
            string Path = "Help Center/Prefabs/Prefab 1";

            // Parenting to the grand holder's transform places the help center under that Canvas.
            GameObject Prefab = Object.Instantiate(Resources.Load(Path), Grand_Holder_Transform_Ref) as GameObject;

            Prefab.name = "Help Center";

            User_Files_Folder_w_Unknown_Platform_Path_Creator Path_Creator = new User_Files_Folder_w_Unknown_Platform_Path_Creator();

            string Database_Path_Ref = Path_Creator.Create_Path();

            Connection_Creator Connection_Creator_Ref = new Connection_Creator();

            Connection Connection = Connection_Creator_Ref.Create(Database_Path_Ref);

            Flag_Record_Getter Flag_Record_Getter_Ref = new Flag_Record_Getter();

            // The record is converted with Convert.ToBoolean, so its stored value must be
            // convertible to bool.
            bool Flag = System.Convert.ToBoolean(Flag_Record_Getter_Ref.Get(Connection));

            // The connection is closed right after the read, because nothing later in this method
            // uses the database.
            Connection.Close_Database();

            Toggle_Initializer Toggle_Initializer_Ref = new Toggle_Initializer();

            Toggle_Initializer_Ref.Initialize(Prefab, Flag);
        }
    }
}
