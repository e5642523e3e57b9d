using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Error_Message_Holders.Templates {

    //Destroyer called by: New Circuit Name Form's Ok Button Script! and 
    //                     Rename Circuit Form's Ok Button Script! and
    //                     Rename Circuit Form's Ok Button Script!

    //Purpose: 1) Destroys Error Message Holder if it's present

    internal class Destroyer {

        /// <summary>
        /// Removes the error line left by a previous click, if there is one.
        /// </summary>
        internal void Try_to_Destroy(Transform Body_Transform_Reference) {

            // The body is expected to have at least two children. With only one, GetChild(1)
            // throws.
            Transform Error_Message_Holder = Body_Transform_Reference.GetChild(1);

            if (Error_Message_Holder.name == "Error Message Holder") {
                // DestroyImmediate is used so that, later in the same click, index 0 is still the
                // input field and a new holder can take index 1.
                Object.DestroyImmediate(Error_Message_Holder.gameObject);

            }
        }
    }
}
