/*
 * Ends the naming of one wire in two steps. First its current name goes to an
 * Unmodifiable_Name_Collector bound to Wires_Names_Gnertor_Mtrials_Table, then its row in
 * Wires_Names_and_Types_Table is deleted by name. Both steps read the GameObject's name, which
 * this method does not change.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates;
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates {

  class Name_and_Tag_Finalizer {
    
    public Name_and_Tag_Finalizer() {}

    internal void Finalize(GameObject Editable_Wire_Reference, Connection Connection_Reference) {
      
      Unmodifiable_Name_Collector Unmodifiable_Name_Collector1 = new Unmodifiable_Name_Collector(Connection_Reference, "Wires_Names_Gnertor_Mtrials_Table");
      Unmodifiable_Name_Collector1.Collect(Editable_Wire_Reference.name);

      Name_and_Tag_Records_Deleter Name_and_Tag_Records_Deleter1 = new Name_and_Tag_Records_Deleter();
      Name_and_Tag_Records_Deleter1.Delete(Editable_Wire_Reference, Connection_Reference);

    }//End of internal void Finalize(GameObject Editable_Wire_Reference, Connection Connection_Reference).

  }//End of class Name_and_Tag_Finalizer.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates.
