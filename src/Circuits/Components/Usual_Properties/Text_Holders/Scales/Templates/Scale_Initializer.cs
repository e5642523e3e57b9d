/*
 * Keeps a component's text upright by setting the scale of child 0, the text holder, from the
 * component's world z rotation. A z angle of exactly 180 gives the scale (-1, -1, 1), which
 * mirrors both axes and cancels the half-turn. Any other angle, for example 90 or 179.9, resets
 * the scale to (1, 1, 1).
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Scales.Templates
{
    internal class Scale_Initializer
    {
        internal void Initialize(GameObject Selected_Component_Reference)
        {
            Transform Selected_Component_Transform_Reference = Selected_Component_Reference.transform;
            Transform Text_Holder_Transform_Reference = Selected_Component_Transform_Reference.GetChild(0);

            float Component_Z_Reference = Selected_Component_Transform_Reference.eulerAngles.z;

            // This is an exact float equality, so only a reported angle of precisely 180 counts as
            // upside down.
            if (Component_Z_Reference == 180f)
            {
                Text_Holder_Transform_Reference.localScale = new Vector3(-1f, -1f, 1f);
            }
            else
            {
                Text_Holder_Transform_Reference.localScale = new Vector3(1f, 1f, 1f);
            }
        }
    }
}
