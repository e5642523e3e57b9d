/*
 * Adds one BoxCollider2D with the given size, offset and trigger flag to every object in an array.
 * Calling it twice, as the seven segment display creator does, leaves two colliders on each
 * object.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates
{
    class Box_Colliders_Creator
    {
        public Box_Colliders_Creator() { }

        internal void Create(GameObject[] Common_Components_Array_Ref, Vector2 Size, Vector2 Offset, bool Is_Trigger)
        {
            foreach (GameObject Component in Common_Components_Array_Ref)
            {
                BoxCollider2D Box_Collider_Ref = Component.AddComponent<BoxCollider2D>();
                Box_Collider_Ref.size = Size;
                Box_Collider_Ref.offset = Offset;
                Box_Collider_Ref.isTrigger = Is_Trigger;
            }
        }
    }
}
