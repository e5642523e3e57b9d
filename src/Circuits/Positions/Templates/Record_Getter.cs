/*
 * Reads the position row from Circuit_Position_Table over the given connection; Reinitializer
 * parses its X, Y and Z columns.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Positions.Templates {

  internal class Record_Getter {

    public Record_Getter() {

    }

    internal Row Get(Connection Connection_Reference) {

      string SQL_Command = "Select * From Circuit_Position_Table;";

      Row Circuit_Position_Row = Connection_Reference.Execute_Query_with_Return_Row_Ref(ref SQL_Command);
      return Circuit_Position_Row;

    }

  }

}
