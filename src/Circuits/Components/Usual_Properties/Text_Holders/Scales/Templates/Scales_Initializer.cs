/*
 * Mirrors text holders whose parent component sits at exactly 180 degrees z, reading each holder's
 * parent rotation separately. For example, a holder under a component at z 180 gets the scale (-1,
 * -1, 1). Holders under any other angle keep whatever scale they already have, because nothing
 * resets them to 1.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Scales.Templates
{
    internal class Scales_Initializer
    {
        internal void Initialize(GameObject[] Text_Holders_Array_Ref)
        {
            for (int Text_Holders_Array_Index = 0;
                Text_Holders_Array_Index < Text_Holders_Array_Ref.Length;
                Text_Holders_Array_Index++)
            {
                GameObject Text_Holder_Reference = Text_Holders_Array_Ref[Text_Holders_Array_Index];
                Transform Text_Holder_Transform_Reference = Text_Holder_Reference.transform;
                Transform Component_Transform_Reference = Text_Holder_Transform_Reference.parent;
                float Component_Z_Reference = Component_Transform_Reference.eulerAngles.z;

                // There is no else branch, unlike Scale_Initializer; freshly instantiated holders
                // simply keep their prefab scale.
                if (Component_Z_Reference == 180f)
                {
                    Text_Holder_Transform_Reference.localScale = new Vector3(-1f, -1f, 1f);
                }
            }
        }
    }
}
