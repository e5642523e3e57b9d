/*
 * Deletes every Circuits_Table row whose Name_Column equals the given name, doubling quotes to
 * keep the name inside the SQL literal. If no row matches, nothing is deleted.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Templates {

  internal class Record_Deleter {

    public Record_Deleter() {

    }

    internal void Delete(string Circuit_Name_Reference, Connection System_Database_Connection_Ref) {

      string SQLite_Command = "Delete From Circuits_Table Where Name_Column = '" + Circuit_Name_Reference.Replace("'", "''") + "';";
      System_Database_Connection_Ref.Execute_Query(ref SQLite_Command);

    }

  }

}
