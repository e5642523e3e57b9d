using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates
{

    /// <summary>
    /// This script creates a pointer game object and sets its transform
    /// as a child of a component model's game object transform.
    /// </summary>
    internal class Pointer_Creator
    {

        /// <summary>
        /// This method creates a pointer game object and sets its transform
        /// as a child of a component model's game object transform.
        /// </summary>
        /// <param name="Model_Reference">Parameter holds a reference to a component
        /// model game object.</param>
        internal void Create(GameObject Model_Reference)
        {
            // The prefab is found by the model's tag, so every model tag needs a matching "<tag>
            // Pointer Prefab" under Resources.
            string Pointer_File_Path = "Circuits/Components/Usual Properties/Models/Pointers/" +
                Model_Reference.tag + " Pointer Prefab";
            // The pointer is made a child of the model, so it moves with the model and is
            // destroyed with it.
            GameObject Pointer = Object.Instantiate(
                Resources.Load(Pointer_File_Path), Model_Reference.transform) as GameObject;
            // The fixed name "Pointer" replaces the "(Clone)" name Unity gives, so the pointer can
            // be found by name.
            Pointer.name = "Pointer";
        }
    }
}
