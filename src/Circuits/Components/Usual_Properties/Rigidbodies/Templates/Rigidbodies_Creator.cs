/*
 * Adds a 2D rigidbody to every component in the array, set up the same way Rigidbody_Creator sets
 * one up.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates
{
    class Rigidbodies_Creator
    {
        internal void Create(GameObject[] Components_Array_Reference)
        {
            for (int i = 0; i < Components_Array_Reference.Length; i++)
            {
                GameObject Component_Reference = Components_Array_Reference[i];
                var Rigidbody_Reference =
                    Component_Reference.AddComponent<Rigidbody2D>();
                // A dynamic body with frozen rotation and zero gravity scale can be moved by
                // physics but is neither turned by it nor pulled down.
                Rigidbody_Reference.bodyType = RigidbodyType2D.Dynamic;
                Rigidbody_Reference.freezeRotation = true;
                Rigidbody_Reference.mass = 0;
                Rigidbody_Reference.gravityScale = 0;
            }
        }
    }
}
