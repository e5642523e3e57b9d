/*
 * Adds a Rigidbody2D to one editable component: dynamic, rotation frozen, mass 0 and gravity scale
 * 0, so gravity does not pull it and physics does not rotate it.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates
{
    class Rigidbody_Creator
    {
        internal void Create(GameObject Editable_Component_Reference)
        {
            var Rigidbody_Reference =
                Editable_Component_Reference.AddComponent<Rigidbody2D>();
            Rigidbody_Reference.bodyType = RigidbodyType2D.Dynamic;
            Rigidbody_Reference.freezeRotation = true;
            Rigidbody_Reference.mass = 0;
            Rigidbody_Reference.gravityScale = 0;
        }
    }
}
