/*
 * Adds an error message holder to the delay-count form body at most once and relayouts the body.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Clock_Oscillations_Delays_New_Count_Form_Body.Error_Message_Holder.Template
{
    class Creator
    {
        internal void Try_to_Create(Transform Body_Transform_Reference)
        {

            // The body starts with two children, the input field and the Ok button; three means
            // the holder already exists, so repeated empty submissions add only one.
            if (Body_Transform_Reference.childCount == 3) { return; }

            String Resource_Path_Reference = "Forms/Forms with Internal Bars/Properties/Bodies/Clock Oscillations Delays New Count Form Body/Error Message Holder/Prefab";

            GameObject Error_Message_Holder = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Body_Transform_Reference) as GameObject;
            Error_Message_Holder.name = "Error Message Holder";
            // Index 1 places the holder between the input field at 0 and the Ok button, which
            // shifts to index 2.
            Error_Message_Holder.transform.SetSiblingIndex(1);

            // The forced rebuild resizes the body immediately rather than at the next layout pass.
            LayoutRebuilder.ForceRebuildLayoutImmediate(Body_Transform_Reference as RectTransform);
        }
    }
}
