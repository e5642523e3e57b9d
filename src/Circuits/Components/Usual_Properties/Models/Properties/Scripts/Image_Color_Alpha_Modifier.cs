/*
 * Sets the attached Image's alpha to exactly 0 or 1, depending on where it sits on screen relative
 * to the bottom edge of a components list. Set_Components_List_Transform_Ref must supply the list,
 * and Start must cache the Image, before Modify_Alpha is called.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts {
    class Image_Color_Alpha_Modifier : MonoBehaviour {
        private Image Image_Reference = null;
        private RectTransform Components_List_Transform_Ref;
        internal void Set_Components_List_Transform_Ref(RectTransform Components_List_Transform_Ref) {
            this.Components_List_Transform_Ref = Components_List_Transform_Ref;
        }
        void Start() {
            Image_Reference = GetComponent<Image>();
        }
        internal void Modify_Alpha() {
            Vector3 world_pos_components_list = Components_List_Transform_Ref.position;
            // Moves the list's position down by its scaled height. For example, y 500, height 300
            // and scale 1 give 200.
            world_pos_components_list.y -= Components_List_Transform_Ref.sizeDelta.y * Components_List_Transform_Ref.lossyScale.y;
            Vector3 screen_components_list = Camera.main.WorldToScreenPoint(world_pos_components_list);
            Vector3 screen_image = Camera.main.WorldToScreenPoint(transform.position);
            Color color = Image_Reference.color;
            // Both points are in screen space. At or above that edge the image is hidden; below
            // it, the image is shown.
            if (screen_image.y >= screen_components_list.y)
                color.a = 0;
            else
                color.a = 1;
            Image_Reference.color = color;
        }
    }
}
