/*
 * Gives each wire in the array a Leads_Transforms_Holder that stores the transforms of its two
 * leads, taken from the matching row of a [wire, lead] GameObject array.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Leads_Transforms_Holder_Templates {

  class Leads_Transforms_Holders_Creator {
    
    public Leads_Transforms_Holders_Creator() {}

    internal void Create(GameObject[] Editable_Wires_Array_Ref, GameObject[,] Editable_Leads_Array_Ref) {
      
      for ( int Editable_Wires_Array_Counter = 0; Editable_Wires_Array_Counter < Editable_Wires_Array_Ref.Length; Editable_Wires_Array_Counter = Editable_Wires_Array_Counter + 1 ) {
        
        GameObject Editable_Wire = Editable_Wires_Array_Ref[Editable_Wires_Array_Counter];
        // Column 0 fills Lead_1_Transform_Ref and column 1 fills Lead_2_Transform_Ref, so wire 2
        // reads [2, 0] and [2, 1]. The leads array needs a row for every wire.
        GameObject Editable_Lead_1 = Editable_Leads_Array_Ref[Editable_Wires_Array_Counter, 0];
        GameObject Editable_Lead_2 = Editable_Leads_Array_Ref[Editable_Wires_Array_Counter, 1];

        Leads_Transforms_Holder Leads_Transforms_Holder1 = Editable_Wire.AddComponent<Leads_Transforms_Holder>();
        // The holder keeps the lead Transforms, not the GameObjects, which matches the parameters
        // of the single-wire creator.
        Leads_Transforms_Holder1.Lead_1_Transform_Ref = Editable_Lead_1.transform;
        Leads_Transforms_Holder1.Lead_2_Transform_Ref = Editable_Lead_2.transform;

      }//End of for ( int Editable_Wires_Array_Counter = 0; Editable_Wires_Array_Counter < Editable_Wires_Array_Ref.Length; Editable_Wires_Array_Counter = Editable_Wires_Array_Counter + 1 ).

    }//End of internal void Create(GameObject[] Editable_Wires_Array_Ref, GameObject[,] Editable_Leads_Array_Ref).

  }//End of class Leads_Transforms_Holders_Creator.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Leads_Transforms_Holder_Templates.
