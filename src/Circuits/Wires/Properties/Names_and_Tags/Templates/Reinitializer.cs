/*
 * Renames a batch of wires from stored name records and gives them all one tag, without writing
 * anything to the database.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Names.Template;
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates {
  
  class Reinitializer {
   
    public Reinitializer() {}

    internal void Reinitialize(GameObject[] Common_Wires_Array_Ref, string Tag_Reference, Connection Connection_Reference) {
      
      Reinitializing_Names_Records_Getter Names_Records_Getter1 = new Reinitializing_Names_Records_Getter();
      // The query returns the names whose type equals Tag_Reference, in ascending text order,
      // limited to as many rows as there are wires. The table is expected to hold at least that
      // many.
      Table Names_Table = Names_Records_Getter1.Get(Tag_Reference, Common_Wires_Array_Ref.Length, Connection_Reference);
      
      for ( int Common_Wires_Array_Counter = 0; Common_Wires_Array_Counter < Common_Wires_Array_Ref.Length; Common_Wires_Array_Counter = Common_Wires_Array_Counter + 1 ) {

        GameObject Wire = Common_Wires_Array_Ref[Common_Wires_Array_Counter];
        // Row i goes to wire i. With stored names W1, W10 and W2 and three wires, text order gives
        // W1, W10, W2, so the second wire is named W10. An empty array gives Limit 0 and no
        // iterations.
        Row Name_Row = Names_Table[Common_Wires_Array_Counter];
        Wire.name = Name_Row["Name_Column"].ToString();
        Wire.tag = Tag_Reference;
    
      }//End of for ( int Common_Wires_Array_Counter = 0; Common_Wires_Array_Counter < Common_Wires_Array_Ref.Length; Common_Wires_Array_Counter = Common_Wires_Array_Counter + 1 ).
    
    }//End of internal void Reinitialize(GameObject[] Common_Wires_Array_Ref, string Tag_Reference, Connection Connection_Reference).

  }//End of class Reinitializer.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates.
