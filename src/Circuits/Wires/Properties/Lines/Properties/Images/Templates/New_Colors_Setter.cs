/*
 * Recolours the first three segments of a selected wire and marks its stored colour as out of
 * date, so Colors_Records_Updater writes it later.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates
{
    internal class New_Colors_Setter
    {
        internal void Set(GameObject Selected_Wire_Reference, ref Color New_Colors_Template_Reference)
        {
            // The wire must have at least three children, or GetChild throws; children past index
            // 2 are left alone, and glow colours are not touched.
            for (byte Index = 0; (Index < 3); Index++)
            {
                Transform
                    Wire_Child_Transform
                    = Selected_Wire_Reference.transform.GetChild(Index);
                Image
                    Wire_Child_Image_Component
                    = Wire_Child_Transform.GetComponent<Image>();
                Wire_Child_Image_Component.color = New_Colors_Template_Reference;
            }
            Lines_Images_Colors_Marker_Holder
                Lines_Images_Colors_Marker_Holder_Reference
                = Selected_Wire_Reference.GetComponent<Lines_Images_Colors_Marker_Holder>();
            Lines_Images_Colors_Marker_Holder_Reference.Has_Outdated_Records = true;
        }
    }
}
