/*
 * Adds the outdated-components dictionary holder and the lead marker holder to child 0 of the
 * editable circuit. Closing_Circuit_Checker reads the dictionary holder from that same child
 * index, so the child order must stay fixed.
 */
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Holders.Components_Holders.Editor_Components_Holder.Template {

  internal class Initializer {

    public Initializer() {

    }

    internal void Initialize(Transform Editable_Circuit_Transform_Ref) {

      GameObject Editable_Circuit_Components_Holder = Editable_Circuit_Transform_Ref.GetChild(0).gameObject;
      Editable_Circuit_Components_Holder.AddComponent<Outdated_Components_Dictionary_Holder>();
      Editable_Circuit_Components_Holder.AddComponent<Lead_Marker_Holder>();

    }

  }
}
