/*
 * Renames a circuit in two steps. It updates the name in Circuits_Table, then moves the circuit's
 * database file from the path built from the old name to the path built from the new one.
 */
using Assets.GameObjects.Circuits.Databases.Updaters.Templates;
using Assets.GameObjects.Circuits.Names.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Templates {

  internal class Circuit_w_New_Name_Updater {

    public Circuit_w_New_Name_Updater() {

    }

    internal void Update(string Old_Circuit_Name_Reference, string New_Circuit_Name_Reference, string User_Files_Folder_Path_Ref, Connection System_Database_Connection_Ref) {

      // The record changes first. The file move runs afterwards with the same old and new names,
      // which keeps the table entry and the file name paired.
      Names.Templates.Record_Updater Record_Updater_Ref = new Names.Templates.Record_Updater();
      Record_Updater_Ref.Update(Old_Circuit_Name_Reference, New_Circuit_Name_Reference, System_Database_Connection_Ref);

      Renaming_Circuit_Database_Updater Renaming_Circuit_Database_Updater_Ref = new Renaming_Circuit_Database_Updater();
      Renaming_Circuit_Database_Updater_Ref.Update(Old_Circuit_Name_Reference, New_Circuit_Name_Reference, User_Files_Folder_Path_Ref);

    }

  }

}
