/*
 * Renames a circuit in Circuits_Table by setting Name_Column to the new name on every row whose
 * name equals the old one. Quotes in both names are doubled to keep them inside the SQL literals.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Names.Templates {

  internal class Record_Updater {

    public Record_Updater() {

    }

    internal void Update(string Old_Name_Reference, string New_Name_Reference, Connection System_Database_Connection_Ref) {

      string SQLite_Command = "Update Circuits_Table " +
                              "Set Name_Column = '" + New_Name_Reference.Replace("'", "''") + "' " +
                              "Where Name_Column = '" + Old_Name_Reference.Replace("'", "''") + "';";
      System_Database_Connection_Ref.Execute_Query(ref SQLite_Command);

    }

  }

}
