/*
 * Creates a database for a new circuit by copying the template file, overwriting any existing file
 * at the destination. For name Adder and folder F it copies F/Circuits Files Folder/Template
 * Database.tmpdb to F/Circuits Files Folder/Adder Database.db.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using System.IO;

namespace Assets.GameObjects.Circuits.Databases.Creators.Templates
{
    class New_Circuit_Database_Creator
    {
        public New_Circuit_Database_Creator() { }

        internal Assets.GameObjects.SQLite.Template.Database_Information Create(string New_Circuit_Name_Reference, string User_Files_Folder_Path_Ref)
        {
            Paths.Templates.Path_Creator Circuit_DB_Path_Creator = new Paths.Templates.Path_Creator();
            string Circuit_DB_Path = Circuit_DB_Path_Creator.Create(New_Circuit_Name_Reference, User_Files_Folder_Path_Ref);

            Template_Databases.Template_Database_w_TMPDB.Templates.Path_Creator Template_Path_Creator = new Template_Databases.Template_Database_w_TMPDB.Templates.Path_Creator();
            string Template_Path = Template_Path_Creator.Create(User_Files_Folder_Path_Ref);

            File.Copy(Template_Path, Circuit_DB_Path, true);

            Connection Circuit_DB_Connection = new Connection();
            // Open_Database takes the path by ref, and the returned Path is the variable's value
            // after this call.
            Circuit_DB_Connection.Open_Database(ref Circuit_DB_Path);
            Circuit_DB_Connection.Close_Database();

            return new Assets.GameObjects.SQLite.Template.Database_Information() { Path = Circuit_DB_Path, Password = string.Empty };
        }
    }
}
