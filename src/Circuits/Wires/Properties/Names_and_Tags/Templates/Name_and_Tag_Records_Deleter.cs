using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates {

  /// <summary>
  /// Deletes the record that matches the wire's current name. If the object was renamed since the
  /// insert, nothing matches.
  /// </summary>
  class Name_and_Tag_Records_Deleter {
    
    public Name_and_Tag_Records_Deleter() {}

    internal void Delete(GameObject Editable_Wire_Reference, Connection Connection_Reference) {
      
      string Query = "Delete From Wires_Names_and_Types_Table Where Name_Column = '" + (Editable_Wire_Reference.name ?? "").Replace("'", "''") + "';";
      Connection_Reference.Execute_Query(ref Query);

    }//End of internal void Delete(GameObject Editable_Wire_Reference, Connection Connection_Reference).

  }//End of class Name_and_Tag_Records_Deleter.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates.
