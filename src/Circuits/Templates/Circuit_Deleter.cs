/*
 * Deletes a circuit. It first removes the circuit's row from Circuits_Table through the system
 * database connection, then deletes its database file from the user files folder.
 */
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Circuits.Names.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Templates {

  internal class Circuit_Deleter {

    public Circuit_Deleter() {

    }

    internal void Delete(string Circuit_Name_Reference, string User_Files_Folder_Path_Ref, Connection System_Database_Connection_Ref) {

      Record_Deleter Record_Deleter_Ref = new Record_Deleter();
      Record_Deleter_Ref.Delete(Circuit_Name_Reference, System_Database_Connection_Ref);

      // The file step comes second, so if the record step throws, the file is left in place.
      Deleter Database_Deleter_Ref = new Deleter();
      Database_Deleter_Ref.Delete(Circuit_Name_Reference, User_Files_Folder_Path_Ref);

    }

  }

}
