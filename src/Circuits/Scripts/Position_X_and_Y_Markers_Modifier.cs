/*
 * Unity component holding the dirty flag for the X and Y position. Set_X_and_Y_Marker_to_True
 * raises it, and the positions Record_Updater clears it when saving.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Scripts {

  internal class Position_X_and_Y_Markers_Modifier : MonoBehaviour {

    internal bool X_and_Y_Has_Outdated_Records;

    public Position_X_and_Y_Markers_Modifier() {

    }

    internal void Set_X_and_Y_Marker_to_True() {

      X_and_Y_Has_Outdated_Records = true;

    }

  }

}
