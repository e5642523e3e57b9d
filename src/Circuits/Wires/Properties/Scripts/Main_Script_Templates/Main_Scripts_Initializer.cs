/*
 * Array form of Main_Script_Initializer: each wire's existing Main_Script receives the
 * Input_Holder_Scripts of the leads in the matching row of the [wire, lead] array.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Main_Script_Templates {

  class Main_Scripts_Initializer {

    public Main_Scripts_Initializer() {}

    internal void Initialize(GameObject[] Wires_Array_Reference, GameObject[,] Wires_Leads_Array_Reference) {
      
      for ( int Wires_Array_Counter = 0; Wires_Array_Counter < Wires_Array_Reference.Length; Wires_Array_Counter = Wires_Array_Counter + 1 ) {
        GameObject Wire = Wires_Array_Reference[Wires_Array_Counter];
        // This uses GetComponent, not AddComponent, so each wire must already carry a Main_Script.
        Main_Script Main_Script1 = Wire.GetComponent<Main_Script>();
        // Column 0 feeds lead 1 and column 1 feeds lead 2, so wire 0 reads [0, 0] and [0, 1]. The
        // leads array needs one row per wire.
        GameObject Lead_1 = Wires_Leads_Array_Reference[Wires_Array_Counter, 0];
        Input_Holder_Script Lead_1_Script = Lead_1.GetComponent<Input_Holder_Script>();
        Main_Script1.Set_Lead_1_Script_Reference(Lead_1_Script);
        GameObject Lead_2 = Wires_Leads_Array_Reference[Wires_Array_Counter, 1];
        Input_Holder_Script Lead_2_Script = Lead_2.GetComponent<Input_Holder_Script>();
        Main_Script1.Set_Lead_2_Script_Reference(Lead_2_Script);
      }//End of for ( int Wires_Array_Counter = 0; Wires_Array_Counter < Wires_Array_Reference.Length; Wires_Array_Counter = Wires_Array_Counter + 1 ).

    }//End of internal void Initialize(GameObject[] Wires_Array_Reference, GameObject[,] Wires_Leads_Array_Reference).

  }//End of class Main_Scripts_Initializer.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Main_Script_Templates.
