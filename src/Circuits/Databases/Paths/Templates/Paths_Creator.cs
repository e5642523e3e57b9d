/*
 * Maps each row of a circuit names table, in row order, to a database path built from Name_Column
 * in the same format as Path_Creator. An empty table gives an empty array.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Databases.Paths.Templates
{
    class Paths_Creator
    {
        public Paths_Creator() { }

        internal string[] Create(string User_Files_Folder_Path_Ref, Table Circuits_Names_Records_Table_Ref)
        {
            string[] Circuit_File_Paths = new string[Circuits_Names_Records_Table_Ref.Get_Rows_List_Count()];

            for(int i = 0; i < Circuit_File_Paths.Length; i++)
            {
                Row Circuit_Name_Record_Row = Circuits_Names_Records_Table_Ref[i];

                // ToString on the column value throws if that value is null.
                object Circuit_Name_Object = Circuit_Name_Record_Row["Name_Column"];

                Circuit_File_Paths[i] = User_Files_Folder_Path_Ref + "/Circuits Files Folder/" + Circuit_Name_Object.ToString() + " Database.db";
            }

            return Circuit_File_Paths;
        }
    }
}
