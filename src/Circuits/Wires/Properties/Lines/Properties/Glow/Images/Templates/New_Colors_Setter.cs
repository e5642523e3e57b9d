/*
 * Recolours the glow of a selected wire: for each direct child segment, the Image on that
 * segment's first child takes the given colour.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates
{
    internal class New_Colors_Setter
    {
        internal void Set(GameObject Selected_Wire_Reference, ref Color New_Colors_Template_Reference)
        {
            foreach (Transform 
                Child_Transform
                in Selected_Wire_Reference.transform)
            {
                Transform
                    Child_Child_Transform
                    = Child_Transform.GetChild(0);
                Image
                    Child_Child_Transform_Image
                    = Child_Child_Transform.GetComponent<Image>();
                // The colour is only read through the ref parameter; unlike the line-image setter,
                // no outdated-records marker is raised here.
                Child_Child_Transform_Image.color = New_Colors_Template_Reference;
            }
        }
    }
}
