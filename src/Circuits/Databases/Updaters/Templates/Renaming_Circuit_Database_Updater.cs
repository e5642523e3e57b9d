/*
 * Renames a circuit's database file to match a new circuit name. Both the old and new paths come
 * from the same Path_Creator and user files folder, and File.Move moves the file. File.Move throws
 * if the old file is missing or the new path already exists.
 */
using Assets.GameObjects.Circuits.Databases.Paths.Templates;
using System.IO;

namespace Assets.GameObjects.Circuits.Databases.Updaters.Templates {

  internal class Renaming_Circuit_Database_Updater {

    public Renaming_Circuit_Database_Updater() {

    }

    internal void Update(string Old_Circuit_Name_Reference, string New_Circuit_Name_Reference, string User_Files_Folder_Path_Ref) {

      Path_Creator Path_Creator_Ref = new Path_Creator();
      string Old_Database_Path = Path_Creator_Ref.Create(Old_Circuit_Name_Reference, User_Files_Folder_Path_Ref);
      string New_Database_Path = Path_Creator_Ref.Create(New_Circuit_Name_Reference, User_Files_Folder_Path_Ref);

      File.Move(Old_Database_Path, New_Database_Path);

    }

  }

}
