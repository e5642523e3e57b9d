/*
 * Scales every glow of a selected wire uniformly by a byte value.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates
{
    internal class Selected_Wire_Glow_Scales_Setter
    {
        internal void Set_Active_Flags(Transform Selected_Wire_Transform_Ref, byte Scales_Components_Template)
        {
            foreach (Transform
                Child_Transform
                in Selected_Wire_Transform_Ref.transform)
            {
                /*Set local scale of current child's child.*/
                RectTransform
                    Child_Child_RectTransform
                    = (RectTransform)(Child_Transform.GetChild(0));
                // The byte widens to float, so 0 gives scale (0, 0, 0) and collapses each glow,
                // while 1 gives (1, 1, 1), its set size.
                Child_Child_RectTransform.localScale =
                    new Vector3(Scales_Components_Template, Scales_Components_Template, Scales_Components_Template);
            }
        }
    }
}
