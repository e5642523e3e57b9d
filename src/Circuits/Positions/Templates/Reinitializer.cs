/*
 * Restores a circuit's position from its database: it reads the position row, parses each of the
 * X, Y and Z columns as a float and assigns the resulting vector to the circuit's transform.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Positions.Templates {

  internal class Reinitializer {

    public Reinitializer() {

    }

    internal void Reinitialize(GameObject Circuit_Reference, Connection Connection_Reference) {

      Record_Getter Record_Getter_Ref = new Record_Getter();
      Row Position_Row = Record_Getter_Ref.Get(Connection_Reference);

      Vector3 Position;
      // Each column value is turned into text and parsed with float.Parse, which throws if the
      // text is not a valid number.
      Position.x = float.Parse(Position_Row["Position_X_Column"].ToString());
      Position.y = float.Parse(Position_Row["Position_Y_Column"].ToString());
      Position.z = float.Parse(Position_Row["Position_Z_Column"].ToString());
      Circuit_Reference.transform.position = Position;

    }

  }

}
