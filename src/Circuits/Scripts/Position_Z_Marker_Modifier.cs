/*
 * Unity component holding the dirty flag for the Z position. Set_Z_Marker_to_True raises it, and
 * the positions Record_Updater clears it when saving.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Scripts {

  internal class Position_Z_Marker_Modifier : MonoBehaviour {

    internal bool Z_Has_Outdated_Record;

    public Position_Z_Marker_Modifier() {

    }

    internal void Set_Z_Marker_to_True() {

      Z_Has_Outdated_Record = true;

    }

  }

}
