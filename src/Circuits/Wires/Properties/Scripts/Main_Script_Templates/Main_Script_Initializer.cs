/*
 * Links a wire's existing Main_Script to the Input_Holder_Script of each of its two leads.
 * Main_Script is fetched with GetComponent, not added, so it must already be on the wire. The
 * first transform feeds the lead 1 setter and the second feeds the lead 2 setter.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Main_Script_Templates {

  class Main_Script_Initializer {
    
    public Main_Script_Initializer() {}

    internal void Initialize(GameObject Editable_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref) {
      
      Main_Script Main_Script1 = Editable_Wire_Reference.GetComponent<Main_Script>();
        
      Input_Holder_Script Lead_1_Script = Editable_Lead_1_Transform_Ref.GetComponent<Input_Holder_Script>();
      Main_Script1.Set_Lead_1_Script_Reference(Lead_1_Script);
      Input_Holder_Script Lead_2_Script = Editable_Lead_2_Transform_Ref.GetComponent<Input_Holder_Script>();
      Main_Script1.Set_Lead_2_Script_Reference(Lead_2_Script);

    }//End of internal void Initialize(GameObject Editable_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref).

  }//End of class Main_Script_Initializer.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Main_Script_Templates.
