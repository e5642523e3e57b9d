/*
 * Batch form of the single-wire finalizer. The names of all wires in the array go to an
 * Unmodifiable_Names_Collector bound to Wires_Names_Gnertor_Mtrials_Table. Then
 * Names_and_Tags_Records_Deleter issues one delete per wire against Wires_Names_and_Types_Table,
 * so an empty array makes that step run no queries.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates;
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates {

  class Names_and_Tags_Finalizer {
    
    public Names_and_Tags_Finalizer() {}

    internal void Finalize(GameObject[] Deleting_Wires_Array_Ref, Connection Connection_Reference) {
      
      Unmodifiable_Names_Collector Unmodifiable_Names_Collector1 = new Unmodifiable_Names_Collector(Connection_Reference, "Wires_Names_Gnertor_Mtrials_Table");
      Unmodifiable_Names_Collector1.Collect(Deleting_Wires_Array_Ref);

      Names_and_Tags_Records_Deleter Names_and_Tags_Records_Deleter1 = new Names_and_Tags_Records_Deleter();
      Names_and_Tags_Records_Deleter1.Delete(Deleting_Wires_Array_Ref, Connection_Reference);

    }//End of internal void Finalize(GameObject[] Deleting_Wires_Array_Ref, Connection Connection_Reference).

  }//End of class Names_and_Tags_Finalizer.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates.
