/*
 * Decides whether an editable circuit has unsaved changes by checking four things in order: the X
 * and Y dirty flag, the Z dirty flag, the outdated-components dictionary on child 0 and the
 * outdated-wires set on child 1. It returns true at the first pending change and false only when
 * all four are clear. It relies on the holders that the components and wires Initializer classes
 * add at those child indexes.
 */
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Templates {

  internal class Closing_Circuit_Checker {

    public Closing_Circuit_Checker() {

    }

    internal bool Check_if_Has_Outdated_Record(Transform Editable_Circuit_Transform_Ref) {

      Position_X_and_Y_Markers_Modifier Position_X_and_Y_Markers_Modifier_Ref = Editable_Circuit_Transform_Ref.GetComponent<Position_X_and_Y_Markers_Modifier>();
      bool Has_Outdated_X_and_Y_Position = Position_X_and_Y_Markers_Modifier_Ref.X_and_Y_Has_Outdated_Records;

      if (Has_Outdated_X_and_Y_Position) {

        return true;

      }

      Position_Z_Marker_Modifier Position_Z_Marker_Modifier_Ref = Editable_Circuit_Transform_Ref.GetComponent<Position_Z_Marker_Modifier>();
      bool Has_Outdated_Z_Position = Position_Z_Marker_Modifier_Ref.Z_Has_Outdated_Record;

      if (Has_Outdated_Z_Position) {

        return true;

      }

      // Child 0 is where the components Initializer adds Outdated_Components_Dictionary_Holder.
      Transform Editable_Circuit_Components_Holder_Transform = Editable_Circuit_Transform_Ref.GetChild(0);
      Outdated_Components_Dictionary_Holder Outdated_Components_Dictionary_Holder_Ref = Editable_Circuit_Components_Holder_Transform.GetComponent<Outdated_Components_Dictionary_Holder>();
      Dictionary<string, HashSet<GameObject>> Outdated_Components_Dictionary = Outdated_Components_Dictionary_Holder_Ref.Get_Outdated_Components_Dictionary_Ref();

      // Any key in the dictionary counts as a pending change, even if its set is empty.
      if (Outdated_Components_Dictionary.Count != 0) {

        return true;

      }

      // Child 1 is where the wires Initializer adds Outdated_Wires_HashSet_Holder.
      Transform Editable_Circuit_Wires_Holder_Transform = Editable_Circuit_Transform_Ref.GetChild(1);
      Outdated_Wires_HashSet_Holder Outdated_Wires_HashSet_Holder_Ref = Editable_Circuit_Wires_Holder_Transform.GetComponent<Outdated_Wires_HashSet_Holder>();
      HashSet<GameObject> Outdated_Wires_hashSet = Outdated_Wires_HashSet_Holder_Ref.Get_Outdated_Wires_Hashset_Ref();
      if (Outdated_Wires_hashSet.Count != 0) {

        return true;

      }

      return false;
    }

  }

}
