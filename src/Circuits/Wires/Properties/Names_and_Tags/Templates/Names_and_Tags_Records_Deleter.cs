using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates {

  /// <summary>
  /// Runs one delete statement per wire, with no transaction around them. A failure partway through
  /// leaves the earlier deletes already done.
  /// </summary>
  class Names_and_Tags_Records_Deleter {
    
    public Names_and_Tags_Records_Deleter() {}

    internal void Delete(GameObject[] Deleting_Wires_Array_Ref, Connection Connection_Reference) {
      
      foreach ( GameObject Wire in Deleting_Wires_Array_Ref ) {
        string Query = "Delete From Wires_Names_and_Types_Table Where Name_Column = '" + (Wire.name ?? "").Replace("'", "''") + "';";
        Connection_Reference.Execute_Query(ref Query);
      }//End of foreach ( GameObject Wire in Deleting_Wires_Array_Ref ).

    }//End of internal void Delete(GameObject[] Deleting_Wires_Array_Ref, Connection Connection_Reference).

  }//End of class Names_and_Tags_Records_Deleter.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates.
