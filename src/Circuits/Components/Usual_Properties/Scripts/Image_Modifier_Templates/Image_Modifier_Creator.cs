/*
 * Adds an Image_Modifier to one component and gives it the sprites array that the parent's
 * Sprites_Dictionaries_Holder stores under the component's tag.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Image_Modifier_Templates {
	class Image_Modifier_Creator {
		public Image_Modifier_Creator () {
			return;
		}
		internal void Create (GameObject Component_Reference) {
			Image_Modifier New_Component_Image_Modifier = Component_Reference.AddComponent <Image_Modifier> ();
			Transform Parent_Transform = Component_Reference.transform.parent;
			Sprites_Dictionaries_Holder Parent_Sprites_Dictionaries_Holder = Parent_Transform.GetComponent <Sprites_Dictionaries_Holder> ();
			var Sprites_Arrays_Dictionary = Parent_Sprites_Dictionaries_Holder.Get_Sprites_Arrays_Dictionary_Ref ();
			Sprite[] Common_Sprites_Array;
			// If the tag has no entry, TryGetValue leaves the array null, and the modifier is
			// still given that null array.
			Sprites_Arrays_Dictionary.TryGetValue (Component_Reference.tag, out Common_Sprites_Array);
			New_Component_Image_Modifier.Set_Sprites_Array_Reference (Common_Sprites_Array);
			return;
		}
	}
}
