/*
 * Moves the circuit in X and Y by the pointer movement that Pointer_Tool returns, leaving Z
 * unchanged.
 */
using Assets.GameObjects.Circuits.Tools;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Circuits.Scripts {

  internal class Position_X_and_Y_Value_Modifier : MonoBehaviour {

    public Position_X_and_Y_Value_Modifier() {

    }

    internal void Modify_Values(PointerEventData Event_Data_Reference) {

      // The event and the circuit's current Z go to Pointer_Tool, and the returned X and Y are
      // added to the position in the lines that follow.
      Vector2 Pointer_Movement_Value = Pointer_Tool.Calculate_World_Positions_Difference(Event_Data_Reference, transform.position.z);

      Vector3 Circuit_Position = transform.position;
      Circuit_Position.x += Pointer_Movement_Value.x;
      Circuit_Position.y += Pointer_Movement_Value.y;
      transform.position = Circuit_Position;

    }

  }

}
