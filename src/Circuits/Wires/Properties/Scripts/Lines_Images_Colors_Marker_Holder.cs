using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts {

  /// <summary>
  /// Flag that marks a line's stored color records as out of date.
  /// </summary>
  class Lines_Images_Colors_Marker_Holder : MonoBehaviour {

    internal bool Has_Outdated_Records;
    
  }//End of class Lines_Images_Colors_Marker_Holder.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.
