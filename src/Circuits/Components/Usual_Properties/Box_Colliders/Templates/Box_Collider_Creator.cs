/*
 * Adds one BoxCollider2D to a single component and sets its size, offset and trigger flag. Each
 * call adds a new collider rather than changing an existing one.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates
{
    class Box_Collider_Creator
    {
        public Box_Collider_Creator() { }

        internal void Create(GameObject Editable_Component_Reference, Vector2 Size, Vector2 Offset, bool Is_Trigger)
        {
            BoxCollider2D Box_Collider_Ref = Editable_Component_Reference.AddComponent<BoxCollider2D>();
            Box_Collider_Ref.size = Size;
            Box_Collider_Ref.offset = Offset;
            Box_Collider_Ref.isTrigger = Is_Trigger;
        }
    }
}
