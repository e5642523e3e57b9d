/*
 * Finds the one circuit name that sorts just before a given name, among names containing the match
 * string. Name_Column less than the first name, descending order and Limit 1 pick the nearest
 * smaller name. Quotes in both inputs are doubled to keep them inside the SQL literals.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Names.Templates {

  internal class Previous_Record_Finder {

    public Previous_Record_Finder() {

    }

    internal object Find(string First_Circuit_Name_Ref, string Match_Reference, Connection System_Database_Connection_Ref) {

      string SQL_Command = "Select Name_Column " +
                           "From Circuits_Table " +
                           "Where Name_Column < '" + First_Circuit_Name_Ref.Replace("'", "''") + "' " +
                           "and Name_Column Like '%" + Match_Reference.Replace("'", "''") + "%' " +
                           "Order by Name_Column Desc " +
                           "Limit 1;";

      return System_Database_Connection_Ref.Execute_Query_with_Return_Column_Ref(ref SQL_Command);

    }

  }

}
