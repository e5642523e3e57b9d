/*
 * Derives the database location of an existing circuit from its name without touching the file.
 * The user files folder is resolved on each call, then Path_Creator appends the rest, so Adder
 * under F gives F/Circuits Files Folder/Adder Database.db.
 */
using Assets.GameObjects.Circuits.Databases.Paths.Templates;
using Assets.GameObjects.User_Files_Folders.Templates;

namespace Assets.GameObjects.Circuits.Databases.Database_Information.Templates
{
    class Creator
    {
        public Creator() { }

        internal Assets.GameObjects.SQLite.Template.Database_Information Create(string Circuit_Name_Reference)
        {
            User_Files_Folder_w_Unknown_Platform_Path_Creator User_Files_Folder_w_Unknown_Platform_Path_Creator = new User_Files_Folder_w_Unknown_Platform_Path_Creator();
            string User_Files_Folder_Path_Ref = User_Files_Folder_w_Unknown_Platform_Path_Creator.Create_Path();

            Path_Creator Circuit_Database_Path_Creator = new Path_Creator();
            string Circuit_Database_Path = Circuit_Database_Path_Creator.Create(Circuit_Name_Reference, User_Files_Folder_Path_Ref);

            return new Assets.GameObjects.SQLite.Template.Database_Information() { Path = Circuit_Database_Path, Password = string.Empty } ;
        }
    }
}
