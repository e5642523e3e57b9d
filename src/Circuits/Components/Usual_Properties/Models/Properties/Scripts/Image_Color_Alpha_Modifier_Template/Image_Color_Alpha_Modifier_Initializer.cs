/*
 * Passes the components list transform to the model's Image_Color_Alpha_Modifier; the model
 * creators call this before attaching their main script.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template {

    internal class Image_Color_Alpha_Modifier_Initializer {

        public Image_Color_Alpha_Modifier_Initializer() {
        }

        internal void Initialize(GameObject Model_Reference, Transform Components_List_Transform_Ref) {
            Image_Color_Alpha_Modifier Image_Color_Alpha_Modifier = Model_Reference.GetComponent<Image_Color_Alpha_Modifier>();
            // The explicit cast throws InvalidCastException unless the transform is a
            // RectTransform; a null reference passes through as null.
            Image_Color_Alpha_Modifier.Set_Components_List_Transform_Ref((RectTransform)Components_List_Transform_Ref);
        }

    }

}
