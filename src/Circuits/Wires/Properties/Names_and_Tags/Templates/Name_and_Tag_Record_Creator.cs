/*
 * Inserts one row into Wires_Names_and_Types_Table from a wire's name and tag by position, so the
 * table's first column must hold the name and its second the type. Quotes are doubled and null
 * becomes an empty string. The name reinitializer later filters Type_Column by tag, matching what
 * is stored here.
 */
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates {

  class Name_and_Tag_Record_Creator {
    
    public Name_and_Tag_Record_Creator() {}

    internal void Create(GameObject Editable_Wire_Reference, Connection Connection_Reference) {
      
      string Query = "Insert into Wires_Names_and_Types_Table Values " +

                     "('" + (Editable_Wire_Reference.name ?? "").Replace("'", "''") + "', " +

                     "'" + (Editable_Wire_Reference.tag ?? "").Replace("'", "''") + "');";
      Connection_Reference.Execute_Query(ref Query);

    }//End of internal void Create(GameObject Editable_Wire_Reference, Connection Connection_Reference).

  }//End of class Name_and_Tag_Record_Creator.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates.
