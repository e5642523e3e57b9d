/*
 * Adds an Inputs_Replacers_Caller to one wire and hands it the Input_Holder_Script found on each
 * of the two given lead transforms. The setters run right after AddComponent, so both references
 * are set before the caller's OnDestroy, which reads them, can run.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Inputs_Replacers_Caller_Templates {

  class Inputs_Replacers_Caller_Creator {
    
    public Inputs_Replacers_Caller_Creator() {}

    internal void Create(GameObject Editable_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref) {
      
      Inputs_Replacers_Caller Inputs_Replacers_Caller1 = Editable_Wire_Reference.AddComponent<Inputs_Replacers_Caller>();
        
      // The leads keep their order: the first transform's script becomes the lead 1 reference and
      // the second the lead 2 reference.
      Input_Holder_Script Lead_1_Script = Editable_Lead_1_Transform_Ref.GetComponent<Input_Holder_Script>();
      Inputs_Replacers_Caller1.Set_Lead_1_Script_Reference(Lead_1_Script);

      Input_Holder_Script Lead_2_Script = Editable_Lead_2_Transform_Ref.GetComponent<Input_Holder_Script>();
      Inputs_Replacers_Caller1.Set_Lead_2_Script_Reference(Lead_2_Script);

    }//End of internal void Create(GameObject Editable_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref).

  }//End of class Inputs_Replacers_Caller_Creator.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Inputs_Replacers_Caller_Templates.
