/*
 * Finds the one circuit name that sorts just after a given name, among names containing a match
 * string. It does this with Name_Column greater than the last name, ascending order and Limit 1.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Names.Templates {

  internal class Next_Record_Finder {

    public Next_Record_Finder() {

    }

    internal object Find(string Last_Circuit_Name_Ref, string Match_Reference, Connection System_Database_Connection_Ref) {

      // Single quotes in both inputs are doubled so they stay inside the SQL literals. An empty
      // match string gives Like '%%', which matches every name.
      string SQL_Command = "Select Name_Column " +
                           "From Circuits_Table " +
                           "Where Name_Column > '" + Last_Circuit_Name_Ref.Replace("'", "''") + "' " +
                           "and Name_Column Like '%" + Match_Reference.Replace("'", "''") + "%' " +
                           "Order by Name_Column Asc " +
                           "Limit 1;";

      return System_Database_Connection_Ref.Execute_Query_with_Return_Column_Ref(ref SQL_Command);

    }

  }

}
