/*
 * Swaps the sprite shown by the Image on the same GameObject, choosing it by index from a sprites
 * array that a creator assigns after adding this component.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts {
	class Image_Modifier :
		MonoBehaviour
	{
		Sprite[] Sprites_Array_Reference;
		Image Image_Reference;

		/* Private methods */
		internal void Set_Sprites_Array_Reference (
			Sprite[] Sprites_Array_Reference
		) {
			this.Sprites_Array_Reference = Sprites_Array_Reference;
			return;
		}
		void Awake () {
			Image_Reference = this.GetComponent <Image> ();
			return;
		}
		/* Private methods */

		/* Internal methods */
		internal void Set_Image_Sprite (
			int Sprite_Index
		) {
			// The index must lie within the assigned array, and that array must already be set.
			Image_Reference.sprite = Sprites_Array_Reference [Sprite_Index];
			return;
		}
		/* Internal methods */
	}
}
