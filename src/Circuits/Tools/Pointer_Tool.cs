/*
 * Converts the pointer's last movement from screen space into a world-space offset at a given
 * depth. Each method rebuilds the previous pointer position as position minus delta. It projects
 * that point and the current position through the main camera at the same z, then subtracts the
 * two. The three methods differ only in which axes they fill in and return.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Circuits.Tools
{
    internal static class Pointer_Tool
    {
        /// <summary>
        /// Positions_Z is the screen-space z that ScreenToWorldPoint treats as distance from the
        /// camera, and both points use it. For example, position (110, 50) with delta (10, 0) gives
        /// a start of (100, 50), so the returned vector is the world distance covered by those 10
        /// pixels, with y equal to zero.
        /// </summary>
        internal static Vector2 Calculate_World_Positions_Difference(PointerEventData Pointer_Event_Data_Reference, float Positions_Z)
        {
            Vector3 Start_Position = new Vector3();
            Start_Position.x = Pointer_Event_Data_Reference.position.x - Pointer_Event_Data_Reference.delta.x;
            Start_Position.y = Pointer_Event_Data_Reference.position.y - Pointer_Event_Data_Reference.delta.y;
            Start_Position.z = Positions_Z;
            Start_Position = Camera.main.ScreenToWorldPoint(Start_Position);
            
            Vector3 End_Position = new Vector3();
            End_Position.x = Pointer_Event_Data_Reference.position.x;
            End_Position.y = Pointer_Event_Data_Reference.position.y;
            End_Position.z = Positions_Z;
            End_Position = Camera.main.ScreenToWorldPoint(End_Position);

            return new Vector2()
            {
                x = End_Position.x - Start_Position.x,
                y = End_Position.y - Start_Position.y
            };
        }

        internal static float Calculate_World_Positions_X_Difference(PointerEventData Pointer_Event_Data_Reference, float Positions_Z)
        {
            Vector3 Start_Position = new Vector3();
            Start_Position.x = Pointer_Event_Data_Reference.position.x - Pointer_Event_Data_Reference.delta.x;
            // Only x and z are set, so y stays zero for both points, and the subtraction keeps
            // just the horizontal change.
            Start_Position.z = Positions_Z;
            Start_Position = Camera.main.ScreenToWorldPoint(Start_Position);

            Vector3 End_Position = new Vector3();
            End_Position.x = Pointer_Event_Data_Reference.position.x;
            End_Position.z = Positions_Z;
            End_Position = Camera.main.ScreenToWorldPoint(End_Position);

            float Difference = End_Position.x - Start_Position.x;

            return Difference;
        }

        /// <summary>
        /// Mirror of the x version: here x stays zero for both points and only the vertical change
        /// is returned.
        /// </summary>
        internal static float Calculate_World_Positions_Y_Difference(PointerEventData Pointer_Event_Data_Reference, float Positions_Z)
        {
            Vector3 Start_Position = new Vector3();
            Start_Position.y = Pointer_Event_Data_Reference.position.y - Pointer_Event_Data_Reference.delta.y;
            Start_Position.z = Positions_Z;
            Start_Position = Camera.main.ScreenToWorldPoint(Start_Position);

            Vector3 End_Position = new Vector3();
            End_Position.y = Pointer_Event_Data_Reference.position.y;
            End_Position.z = Positions_Z;
            End_Position = Camera.main.ScreenToWorldPoint(End_Position);

            float Difference = End_Position.y - Start_Position.y;

            return Difference;
        }
    }
}
