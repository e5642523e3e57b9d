/*
 * Returns the first Limit_Reference circuit names, in ascending order, that contain the match
 * string. Unlike the next and previous finders, it takes no boundary name, so it always starts
 * from the smallest matching name.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Names.Templates {

  internal class Top_Records_Finder {

    public Top_Records_Finder() {

    }

    internal Table Find(string Match_Reference, ref int Limit_Reference, Connection System_Database_Connection_Ref) {

      string SQL_Command = "Select Name_Column " +
                           "From Circuits_Table " +
                           "Where Name_Column Like '%" + Match_Reference.Replace("'", "''") + "%' " +
                           "Order by Name_Column Asc " +
                           "Limit " + Limit_Reference + ";";

      return System_Database_Connection_Ref.Execute_Query_with_Return_Table_Ref(ref SQL_Command);

    }

  }

}
