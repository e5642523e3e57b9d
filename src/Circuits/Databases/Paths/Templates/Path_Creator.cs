/*
 * Joins folder and circuit name into one database path: Adder under F becomes F/Circuits Files
 * Folder/Adder Database.db.
 */
namespace Assets.GameObjects.Circuits.Databases.Paths.Templates
{
    class Path_Creator
    {
        public Path_Creator() { }

        internal string Create(string Circuit_Name_Reference, string User_Files_Folder_Path_Ref)
        {
            return User_Files_Folder_Path_Ref + "/Circuits Files Folder/" + Circuit_Name_Reference + " Database.db";
        }
    }
}
