/*
 * Writes the editable circuit's current transform position into Circuit_Position_Table, but only
 * for coordinates whose dirty flags are set. X and Y share one flag on
 * Position_X_and_Y_Markers_Modifier, and Z has its own flag on Position_Z_Marker_Modifier. Both
 * components must be on the circuit's transform. Each flag is cleared when its update runs.
 */
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Positions.Templates {

  internal class Record_Updater {

    public Record_Updater() {

    }

    internal void Try_to_Update_Records(Transform Editable_Circuit_Transform_Ref, Connection Connection_Reference) {

      Try_to_Update_Position_X_and_Y_Records(Editable_Circuit_Transform_Ref, Connection_Reference);
      Try_to_Update_Position_Z_Record(Editable_Circuit_Transform_Ref, Connection_Reference);

    }

    private void Try_to_Update_Position_X_and_Y_Records(Transform Editable_Circuit_Transform_Ref, Connection Connection_Reference) {

      Position_X_and_Y_Markers_Modifier Position_X_and_Y_Markers_Modifier_Ref = Editable_Circuit_Transform_Ref.GetComponent<Position_X_and_Y_Markers_Modifier>();
      bool Has_Outdated_Record = Position_X_and_Y_Markers_Modifier_Ref.X_and_Y_Has_Outdated_Records;

      if (Has_Outdated_Record) {

        // There is no Where clause, so the X and Y columns are set on every row in the table.
        string SQLite_Command = 
          "Update Circuit_Position_Table " +
          "Set Position_X_Column = '" + Editable_Circuit_Transform_Ref.position.x + "', " +
          "Position_Y_Column = '" + Editable_Circuit_Transform_Ref.position.y + "';";

        // The flag is cleared before the query runs, so it reads false even if the query then
        // fails.
        Position_X_and_Y_Markers_Modifier_Ref.X_and_Y_Has_Outdated_Records = false;
        Connection_Reference.Execute_Query(ref SQLite_Command);

      }

    }

    private void Try_to_Update_Position_Z_Record(Transform Editable_Circuit_Transform_Ref, Connection Connection_Reference) {

      Position_Z_Marker_Modifier Position_Z_Marker_Modifier_Ref = Editable_Circuit_Transform_Ref.GetComponent<Position_Z_Marker_Modifier>();
      bool Has_Outdated_Record = Position_Z_Marker_Modifier_Ref.Z_Has_Outdated_Record;

      if (Has_Outdated_Record) {

        // Only the Z column is set, again on every row, leaving the X and Y values untouched.
        string SQLite_Command =
          "Update Circuit_Position_Table " +
          "Set Position_Z_Column = '" + Editable_Circuit_Transform_Ref.position.z + "';";

        // Cleared before the query, in the same order as the X and Y update.
        Position_Z_Marker_Modifier_Ref.Z_Has_Outdated_Record = false;
        Connection_Reference.Execute_Query(ref SQLite_Command);

      }

    }

  }

}
