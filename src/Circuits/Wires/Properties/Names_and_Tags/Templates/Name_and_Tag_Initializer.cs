/*
 * Gives a new wire a generated name and the given tag, then records that pair in
 * Wires_Names_and_Types_Table. The generator is told the materials table and the names table. The
 * name and tag are assigned to the GameObject before the record creator runs, because the creator
 * reads both back from the object.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates;
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates {

  class Name_and_Tag_Initializer {
    
    public Name_and_Tag_Initializer() {}

    internal void Initialize(GameObject Editable_Wire_Reference, string Tag_Reference, Connection Connection_Reference) {
      
      Generator Generator1 = new Generator(Connection_Reference, "Wires_Names_Gnertor_Mtrials_Table", "Wires_Names_and_Types_Table");
      Editable_Wire_Reference.name = Generator1.Generate_Name();
      // Unity throws if this tag is not defined in the project's tag list.
      Editable_Wire_Reference.tag = Tag_Reference;

      Name_and_Tag_Record_Creator Name_and_Tag_Record_Creator1 = new Name_and_Tag_Record_Creator();
      Name_and_Tag_Record_Creator1.Create(Editable_Wire_Reference, Connection_Reference);

    }//End of internal void Initialize(GameObject Editable_Wire_Reference, string Tag_Reference, Connection Connection_Reference).

  }//End of class Name_and_Tag_Initializer.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates.
