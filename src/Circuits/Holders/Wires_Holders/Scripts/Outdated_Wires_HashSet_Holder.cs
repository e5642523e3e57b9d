/*
 * Unity component that owns a set of GameObjects and exposes the live set by reference.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts {

  internal class Outdated_Wires_HashSet_Holder : MonoBehaviour {
  
    private HashSet<GameObject> Outdated_Wires_Hashset_Ref;
  
    public Outdated_Wires_HashSet_Holder() {

    }

    /// <summary>
    /// The set is built in Start, so the getter returns null until Start has run.
    /// </summary>
    private void Start() {

      Outdated_Wires_Hashset_Ref = new HashSet<GameObject>();

    }

    internal HashSet<GameObject> Get_Outdated_Wires_Hashset_Ref() {

      return Outdated_Wires_Hashset_Ref;

    }

  }

}
