using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts {

  /// <summary>
  /// Plain holder for the two lead transforms of a wire.
  /// </summary>
  class Leads_Transforms_Holder : MonoBehaviour {

    internal Transform Lead_1_Transform_Ref;
    internal Transform Lead_2_Transform_Ref;
    
  }//End of class Leads_Transforms_Holder : MonoBehaviour.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.
