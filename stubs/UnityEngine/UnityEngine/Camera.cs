// Stands in for Unity's UnityEngine.Camera: an orthographic camera over a screen of
// Screen_Width x Screen_Height pixels (a phone held upright), one world unit to a pixel, its view
// centred on the camera's position; a screen point's z is the distance in front of the camera.
using UnityEngine.Stand_In;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        internal const float Screen_Width = 1080f;

        internal const float Screen_Height = 1920f;

        /// <summary>
        /// The first enabled camera tagged "MainCamera" among the active objects of the scene.
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (Component Each_Component in Runtime.Get_Scene_Components())
                {
                    Camera Camera_Reference = Each_Component as Camera;
                    if (Camera_Reference != null && Camera_Reference.enabled && Camera_Reference.tag == "MainCamera")
                    {
                        return Camera_Reference;
                    }
                }
                return null;
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 Camera_Position = transform.position;
            return new Vector3(position.x - Screen_Width / 2f + Camera_Position.x, position.y - Screen_Height / 2f + Camera_Position.y, position.z + Camera_Position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 Camera_Position = transform.position;
            return new Vector3(position.x - Camera_Position.x + Screen_Width / 2f, position.y - Camera_Position.y + Screen_Height / 2f, position.z - Camera_Position.z);
        }
    }
}
