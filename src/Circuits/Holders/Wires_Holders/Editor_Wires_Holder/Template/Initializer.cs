/*
 * Adds an Outdated_Wires_HashSet_Holder to child 1 of the editable circuit.
 * Closing_Circuit_Checker looks for it at that same child index, so the child order must not
 * change.
 */
using Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Holders.Wires_Holders.Editor_Wires_Holder.Template {

  internal class Initializer {

    public Initializer() {

    }

    internal void Initialize(Transform Editable_Circuit_Transform_Ref) {

      GameObject Editable_Circuit_Wires_Holder = Editable_Circuit_Transform_Ref.GetChild(1).gameObject;
      Editable_Circuit_Wires_Holder.AddComponent<Outdated_Wires_HashSet_Holder>();

    }

  }

}
