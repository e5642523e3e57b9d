/*
 * Seeds the Android user files folder with one database per known circuit, copied from templates
 * packed inside the application package. Create reads the circuit names table through a connection
 * made from the given folder path, then closes it. From that table it builds two path arrays:
 * package sources and destinations under Circuits Files Folder. Each pair is copied byte for byte
 * by index, and the template database is created last.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using System.IO;
using UnityEngine;
using Assets.GameObjects.Circuits.Databases.Template_Databases.Template_Database_w_TMPDB.Templates;
using Assets.GameObjects.Circuits.Names.Templates;

namespace Assets.GameObjects.Circuits.Databases.Creators.Templates
{
    class First_Circuits_Databases_w_Android_Platform_Creator
    {
        public First_Circuits_Databases_w_Android_Platform_Creator() { }

        internal void Create(string User_Files_Folder_w_Android_Platform_Path_Ref)
        {
            Connection_Creator Circuits_Names_DB_Connection_Creator = new Connection_Creator();
            Connection Circuits_Names_DB_Connection = Circuits_Names_DB_Connection_Creator.Create(User_Files_Folder_w_Android_Platform_Path_Ref);

            Records_Getter Circuits_DB_Names_Records_Getter = new Records_Getter();
            Table Circuits_Names_Records_Table = Circuits_DB_Names_Records_Getter.Get(Circuits_Names_DB_Connection);

            Circuits_Names_DB_Connection.Close_Database();

            Template_Databases.Template_Databases_in_APK_File.Template.Paths_Creator Template_Databases_in_APK_File_Paths_Creator = new Template_Databases.Template_Databases_in_APK_File.Template.Paths_Creator();
            string[] Template_Databases_in_APK_File_Paths = Template_Databases_in_APK_File_Paths_Creator.Create(Circuits_Names_Records_Table);

            Paths.Templates.Paths_Creator Result_Databases_Paths_Creator = new Paths.Templates.Paths_Creator();
            string[] Result_Databases_Paths = Result_Databases_Paths_Creator.Create(User_Files_Folder_w_Android_Platform_Path_Ref, Circuits_Names_Records_Table);

            // Both arrays come from the same table, so index i of each refers to the same circuit;
            // the loop is bounded by the destination array.
            for(int i=0;i< Result_Databases_Paths.Length; i++)
            {
                string Template_Database_in_Android_File_Path = Template_Databases_in_APK_File_Paths[i];
                string Result_Database_Path = Result_Databases_Paths[i];

                WWW _WWW = new WWW(Template_Database_in_Android_File_Path);
                // Spins until the request finishes, blocking the calling thread; the bytes are
                // read only after isDone is true.
                while (!_WWW.isDone) { }

                // CreateNew throws IOException if a destination file already exists, so this
                // succeeds only in a folder holding none of these databases yet.
                FileStream Result_Database_File_Stream = new FileStream(Result_Database_Path, FileMode.CreateNew, FileAccess.Write, FileShare.None);
                Result_Database_File_Stream.Write(_WWW.bytes, 0, _WWW.bytes.Length);
                Result_Database_File_Stream.Close();
            }

            Template_Database_w_Android_Platform_Creator _Template_Database_w_Android_Platform_Creator = new Template_Database_w_Android_Platform_Creator();
            _Template_Database_w_Android_Platform_Creator.Create(User_Files_Folder_w_Android_Platform_Path_Ref);
        }
    }
}
