using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Databases.Template_Databases.Template_Databases_in_APK_File.Template {

  internal class Paths_Creator {

    public Paths_Creator() {

    }

    internal string[] Create(Table First_Circuits_Names_Records_Table_Ref) {

      // The array length equals the row count, so an empty table yields an empty array.
      string[] Template_Database_Paths = new string[First_Circuits_Names_Records_Table_Ref.Get_Rows_List_Count()];

      for (int Hlpr = 0; Hlpr < Template_Database_Paths.Length; Hlpr++) {

        Row Hlpr_Row_Ref = First_Circuits_Names_Records_Table_Ref[Hlpr];
        object Circuit_Name_Ref = Hlpr_Row_Ref["Name_Column"];
        // Example: a Name_Column value of Adder gives a path ending in '!/assets/User Files
        // Folder/Circuits Files Folder/Adder Database.db'.
        Template_Database_Paths[Hlpr] = "jar:file://" +
                                        Application.dataPath +
                                        "!/assets/" +
                                        "User Files Folder" +
                                        "/" +
                                        "Circuits Files Folder" +
                                        "/" +
                                        Circuit_Name_Ref.ToString() +
                                        " Database.db";

      }

      return Template_Database_Paths;
    }

  }

}
