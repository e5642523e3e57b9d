/*
 * Returns up to Limit_Reference circuit names, as a Table in ascending order, that sort after a
 * given name and contain the match string.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Names.Templates {

  internal class Next_Records_Finder {

    public Next_Records_Finder() {

    }

    internal Table Find(string Last_Circuit_Name_Ref, string Match_Reference, ref int Limit_Reference, Connection System_Database_Connection_Ref) {

      // Limit_Reference is only read here. Its integer value is written straight into the Limit
      // clause, so a value of 10 gives 'Limit 10;'.
      string SQL_Command = "Select Name_Column " +
                           "From Circuits_Table " +
                           "Where Name_Column > '" + Last_Circuit_Name_Ref.Replace("'", "''") + "' " +
                           "and Name_Column Like '%" + Match_Reference.Replace("'", "''") + "%' " +
                           "Order by Name_Column Asc " +
                           "Limit " + Limit_Reference + ";";

      return System_Database_Connection_Ref.Execute_Query_with_Return_Table_Ref(ref SQL_Command);

    }

  }

}
