/*
 * Returns up to Limit_Reference circuit names that sort before a given name and contain the match
 * string, as a Table in ascending order.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Names.Templates {

  internal class Previous_Records_Finder {

    public Previous_Records_Finder() {

    }

    internal Table Find(string First_Circuit_Name_Ref, string Match_Reference, ref int Limit_Reference, Connection System_Database_Connection_Ref) {

      // The inner query sorts descending and applies the limit, which keeps the names closest
      // below the first name; the outer query re-sorts them ascending. Example: with names A to E,
      // first name E and limit 2, the inner query gives D then C, and the result is C then D.
      string SQL_Command = "Select Name_Column " +
                           "From (" +

                           "Select Name_Column " +
                           "From Circuits_Table " +
                           "Where Name_Column < '" + First_Circuit_Name_Ref.Replace("'", "''") + "' " +
                           "and Name_Column Like '%" + Match_Reference.Replace("'", "''") + "%' " +
                           "Order by Name_Column Desc " +
                           "Limit " + Limit_Reference +

                           ")" +
                           "Order by Name_Column Asc;";

      return System_Database_Connection_Ref.Execute_Query_with_Return_Table_Ref(ref SQL_Command);

    }

  }

}
