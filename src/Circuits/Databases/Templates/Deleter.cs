/*
 * Removes a circuit's database file. Path_Creator builds the path from the circuit name and the
 * user files folder, then File.Delete removes the file.
 */
using System.IO;
using Assets.GameObjects.Circuits.Databases.Paths.Templates;

namespace Assets.GameObjects.Circuits.Databases.Templates {

  internal class Deleter {

    public Deleter() {

    }

    internal void Delete(string Circuit_Name_Reference, string User_Files_Folder_Path_Ref) {

      Path_Creator Path_Creator_Ref = new Path_Creator();
      string Database_Path = Path_Creator_Ref.Create(Circuit_Name_Reference, User_Files_Folder_Path_Ref);
      File.Delete(Database_Path);

    }

  }

}
