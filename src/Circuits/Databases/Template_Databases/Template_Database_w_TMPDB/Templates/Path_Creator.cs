/*
 * Gives the template path copied for new circuits: folder F yields F/Circuits Files
 * Folder/Template Database.tmpdb.
 */
namespace Assets.GameObjects.Circuits.Databases.Template_Databases.Template_Database_w_TMPDB.Templates
{
    class Path_Creator
    {
        public Path_Creator() { }

        internal string Create(string User_Files_Folder_Path_Ref)
        {
            return User_Files_Folder_Path_Ref + "/Circuits Files Folder/Template Database.tmpdb";
        }
    }
}
