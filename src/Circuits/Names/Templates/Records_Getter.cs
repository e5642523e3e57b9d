/*
 * Reads every Name_Column value from Circuits_Table into a Table; no Order by is given, so the row
 * order is whatever SQLite returns.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Names.Templates {

  internal class Records_Getter {

    public Records_Getter() {

    }

    internal Table Get(Connection System_Database_Connection_Ref) {

      string SQL_Command = "Select Name_Column " +
                           "From Circuits_Table;";

      return System_Database_Connection_Ref.Execute_Query_with_Return_Table_Ref(ref SQL_Command);

    }

  }

}
