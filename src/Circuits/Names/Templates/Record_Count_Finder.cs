/*
 * Counts the rows in Circuits_Table whose name equals the given name under Collate NOCASE, so
 * Adder and ADDER match. The scalar result is cast directly to int.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Names.Templates {

  internal class Record_Count_Finder {

    public Record_Count_Finder() {

    }

    internal int Find(string Name_Reference, Connection System_Database_Connection_Ref) {

      string SQL_Command = "Select Count(Name_Column) " +
                           "From Circuits_Table " +
                           "Where Name_Column = '" + Name_Reference.Replace("'", "''") + "' Collate NOCASE " +
                           "Limit 1;";

      return (int)System_Database_Connection_Ref.Execute_Query_with_Return_Column_Ref(ref SQL_Command);

    }

  }

}
