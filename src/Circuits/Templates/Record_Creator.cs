/*
 * Inserts a new row into Circuits_Table holding the editable circuit GameObject's name and the
 * password from its Database_Information. No column list is given, so the values fill the table's
 * columns in order.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Templates {

  internal class Record_Creator {

    public Record_Creator() {

    }

    internal void Create(GameObject Editable_Circuit_Reference, Database_Information Database_Information_Ref, Connection System_Database_Connection_Ref) {

      // Doubling single quotes keeps a value such as A'B inside its SQL literal.
      string SQLite_Command = "Insert into Circuits_Table Values" +
                              " ('" + Editable_Circuit_Reference.name.Replace("'", "''") + "','" +
                              Database_Information_Ref.Password.Replace("'", "''") + "');";

      System_Database_Connection_Ref.Execute_Query(ref SQLite_Command);

    }

  }

}
