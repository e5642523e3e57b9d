/*
 * Unity component that holds one GameObject reference, Marker_Reference, for other scripts to set
 * and read.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts {

  internal class Lead_Marker_Holder : MonoBehaviour {

    internal GameObject Marker_Reference;

    public Lead_Marker_Holder() {

    }

  }

}
