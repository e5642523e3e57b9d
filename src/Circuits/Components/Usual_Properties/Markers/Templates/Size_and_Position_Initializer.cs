/*
 * Makes a marker's RectTransform match its parent's BoxCollider2D: the collider size becomes
 * sizeDelta and its offset becomes localPosition. For example, a collider of size (100, 50) at
 * offset (10, 0) yields a 100 by 50 marker shifted 10 units right. The cast throws if the marker
 * lacks a RectTransform.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Markers.Templates
{
    class Size_and_Position_Initializer
    {
        internal Size_and_Position_Initializer()
        {

        }
        internal void Initialize(GameObject Marker_Reference)
        {
            Transform Editable_Component_Reference = Marker_Reference.transform.parent;
            BoxCollider2D Collider_Component = Editable_Component_Reference.GetComponent<BoxCollider2D>();
            RectTransform Marker_RectTransform = (RectTransform)Marker_Reference.transform;
            Marker_RectTransform.sizeDelta = Collider_Component.size;
            Marker_RectTransform.localPosition = Collider_Component.offset;
        }
    }
}
