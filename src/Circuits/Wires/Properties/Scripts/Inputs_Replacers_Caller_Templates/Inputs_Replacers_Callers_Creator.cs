/*
 * Array form of Inputs_Replacers_Caller_Creator. For each wire it adds an Inputs_Replacers_Caller
 * and sets the caller's two lead script references from the matching row of a [wire, lead] array.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Inputs_Replacers_Caller_Templates {

  class Inputs_Replacers_Callers_Creator {
    
    public Inputs_Replacers_Callers_Creator() {}

    internal void Create(GameObject[] Editable_Wires_Array_Ref, GameObject[,] Wires_Editable_Leads_Array_Ref) {
      
      // The loop runs over the wires array, so the leads array needs at least as many rows as
      // there are wires, and two columns.
      for ( int Editable_Wires_Array_Counter1 = 0; Editable_Wires_Array_Counter1 < Editable_Wires_Array_Ref.Length; Editable_Wires_Array_Counter1 = Editable_Wires_Array_Counter1 + 1 ) {
        
        GameObject Editable_Wire = Editable_Wires_Array_Ref[Editable_Wires_Array_Counter1];
        Inputs_Replacers_Caller Inputs_Replacers_Caller1 = Editable_Wire.AddComponent<Inputs_Replacers_Caller>();

        // Column 0 is lead 1 and column 1 is lead 2, so wire 3 reads [3, 0] and [3, 1]. Each lead
        // GameObject supplies the Input_Holder_Script that the caller's OnDestroy later reads.
        GameObject Editable_Lead_1 = Wires_Editable_Leads_Array_Ref[Editable_Wires_Array_Counter1, 0];
        Input_Holder_Script Lead_1_Script = Editable_Lead_1.GetComponent<Input_Holder_Script>();
        Inputs_Replacers_Caller1.Set_Lead_1_Script_Reference(Lead_1_Script);

        GameObject Editable_Lead_2 = Wires_Editable_Leads_Array_Ref[Editable_Wires_Array_Counter1, 1];
        Input_Holder_Script Lead_2_Script = Editable_Lead_2.GetComponent<Input_Holder_Script>();
        Inputs_Replacers_Caller1.Set_Lead_2_Script_Reference(Lead_2_Script);

      }//End of for ( int Editable_Wires_Array_Counter1 = 0; Editable_Wires_Array_Counter1 < Editable_Wires_Array_Ref.Length; Editable_Wires_Array_Counter1 = Editable_Wires_Array_Counter1 + 1 ).

    }//End of internal void Create(GameObject[] Editable_Wires_Array_Ref, GameObject[,] Wires_Editable_Leads_Array_Ref).

  }//End of class Inputs_Replacers_Callers_Creator.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Inputs_Replacers_Caller_Templates.
