using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Leads_Transforms_Holder_Templates {

  /// <summary>
  /// Stores the two lead transforms on the wire so later code can read them from the wire itself.
  /// </summary>
  class Leads_Transforms_Holder_Creator {
    
    public Leads_Transforms_Holder_Creator() {}

    internal void Create(GameObject Editable_Wire_Reference, Transform Lead_1_Transform_Ref, Transform Lead_2_Transform_Ref) {
      
      Leads_Transforms_Holder Leads_Transforms_Holder1 = Editable_Wire_Reference.AddComponent<Leads_Transforms_Holder>();
        
      Leads_Transforms_Holder1.Lead_1_Transform_Ref = Lead_1_Transform_Ref;
      Leads_Transforms_Holder1.Lead_2_Transform_Ref = Lead_2_Transform_Ref;

    }//End of internal void Create(GameObject Editable_Wire_Reference, Transform Lead_1_Transform_Ref, Transform Lead_2_Transform_Ref).

  }//End of class Leads_Transforms_Holder_Creator.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Leads_Transforms_Holder_Templates.
