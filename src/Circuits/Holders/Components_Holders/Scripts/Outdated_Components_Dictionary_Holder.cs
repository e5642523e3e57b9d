/*
 * Unity component that owns a dictionary from string keys to sets of GameObjects and hands out the
 * live instance by reference.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts {

  internal class Outdated_Components_Dictionary_Holder : MonoBehaviour {

    private Dictionary<string, HashSet<GameObject>> Outdated_Components_Dictionary_Ref;

    public Outdated_Components_Dictionary_Holder() {

    }

    /// <summary>
    /// The dictionary is created in Start, so the getter returns null if it is called before this
    /// component's Start has run.
    /// </summary>
    private void Start() {

      Outdated_Components_Dictionary_Ref = new Dictionary<string, HashSet<GameObject>>();

    }

    internal Dictionary<string, HashSet<GameObject>> Get_Outdated_Components_Dictionary_Ref() {

      return Outdated_Components_Dictionary_Ref;

    }

  }

}
