/*
 * Changes the circuit's Z from a two-pointer gesture. When the pointers move horizontally in
 * opposite directions, the difference of their X movements shifts Z. The result is then clamped to
 * the range 100 to 800.
 */
using Assets.GameObjects.Circuits.Tools;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Circuits.Scripts {

  internal class Position_Z_Value_Modifier : MonoBehaviour {

    public Position_Z_Value_Modifier() {

    }

    internal void Modify_Value(PointerEventData Pointer_Event_Data_1_Reference, PointerEventData Pointer_Event_Data_2_Reference) {

      // Returns without any change when both pointers move in the same horizontal direction.
      if (Pointer_Event_Data_1_Reference.delta.x > 0 && Pointer_Event_Data_2_Reference.delta.x > 0 ||
          Pointer_Event_Data_1_Reference.delta.x < 0 && Pointer_Event_Data_2_Reference.delta.x < 0) { return; }

      Vector3 Circuit_Position = transform.position;

      float Position_X_1_Value = Pointer_Tool.Calculate_World_Positions_X_Difference(Pointer_Event_Data_1_Reference, transform.position.z);
      float Position_X_2_Value = Pointer_Tool.Calculate_World_Positions_X_Difference(Pointer_Event_Data_2_Reference, transform.position.z);

      // The sign is chosen by which pointer is on the left, so the outcome does not depend on
      // pointer order. Example: the left pointer moves -2 and the right one +3, so Z changes by -2
      // - 3 = -5 in either branch.
      if (Pointer_Event_Data_1_Reference.position.x < Pointer_Event_Data_2_Reference.position.x) {
        
        Circuit_Position.z += Position_X_1_Value - Position_X_2_Value;

      } else {

        Circuit_Position.z -= Position_X_1_Value - Position_X_2_Value;

      }

      // Example: a computed Z of 850 becomes 800, and 40 becomes 100.
      if (Circuit_Position.z > 800) {
      
        Circuit_Position.z = 800;
      
      } else if (Circuit_Position.z < 100) {

        Circuit_Position.z = 100;
      
      }

      transform.position = Circuit_Position;

    }

  }

}
