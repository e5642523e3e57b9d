/*
 * Instantiates the marker prefab under an editable component and moves it to the component's world
 * position. Size_and_Position_Initializer then sizes and offsets it to match the component's
 * BoxCollider2D.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Markers.Templates
{
    class Marker_Creator
    {
        internal Marker_Creator()
        {

        }
        internal void Create(Transform Editable_Component_Transform_Reference)
        {
            string Resources_Path = "Circuits/Components/Usual Properties/Markers/Prefab";
            GameObject Marker_Object = Object.Instantiate(Resources.Load(Resources_Path), Editable_Component_Transform_Reference) as GameObject;
            Marker_Object.name = "Marker";
            // The initializer later overwrites localPosition with the collider offset, so this
            // position does not last.
            Marker_Object.transform.position = Editable_Component_Transform_Reference.position;
            Size_and_Position_Initializer Marker_Size_and_Position_Initializer = new Size_and_Position_Initializer();
            Marker_Size_and_Position_Initializer.Initialize(Marker_Object);
        }
    }
}
