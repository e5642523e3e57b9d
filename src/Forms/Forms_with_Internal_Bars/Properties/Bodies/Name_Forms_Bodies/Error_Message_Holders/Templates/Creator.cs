/*
 * Loads an error holder by type name from Resources into a name form's body and names it the way
 * the error Destroyer expects.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Error_Message_Holders.Templates {

    //Creator called by: New Circuit Name Form's Ok Button Script! and 
    //                   Rename Circuit Form's Ok Button Script!
    internal class Creator {

        internal void Create(Transform Body_Transform_Reference, string Error_Message_Holder_Type_Ref) {

            string Error_Message_Holder_Path = "Forms/Forms with Internal Bars/Properties/Bodies/Name Forms Bodies/Error Message Holders/" + Error_Message_Holder_Type_Ref + "/Prefab";
            GameObject Error_Message_Holder_GameObject = Object.Instantiate(Resources.Load(Error_Message_Holder_Path), Body_Transform_Reference) as GameObject;
            Error_Message_Holder_GameObject.name = "Error Message Holder";
            // Index 1 places it right after the input field at index 0, where Try_to_Destroy looks
            // for it.
            Error_Message_Holder_GameObject.transform.SetSiblingIndex(1);

            // Rebuilds the parent's layout now so the form resizes in the same frame.
            LayoutRebuilder.ForceRebuildLayoutImmediate(Body_Transform_Reference.parent as RectTransform);
        }
    }
}
