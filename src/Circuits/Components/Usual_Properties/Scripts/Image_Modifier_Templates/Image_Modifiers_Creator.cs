/*
 * Adds an Image_Modifier to every component in an array and hands each one the same sprites array,
 * which is looked up once by tag in the parent's Sprites_Dictionaries_Holder.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Image_Modifier_Templates {
	class Image_Modifiers_Creator {
		public Image_Modifiers_Creator () {
			return;
		}
		internal void Create (
			GameObject[] Common_Components_Array_Ref
		) {
			// Element 0 alone supplies the parent and the tag for the whole batch, so the array
			// must be non-empty, and every element gets the sprites stored for that one tag.
			Transform Parent_Transform = Common_Components_Array_Ref [0].transform.parent;
			Sprites_Dictionaries_Holder Parent_Sprites_Dictionaries_Holder = Parent_Transform.GetComponent <Sprites_Dictionaries_Holder> ();
			var Sprites_Arrays_Dictionary = Parent_Sprites_Dictionaries_Holder.Get_Sprites_Arrays_Dictionary_Ref ();
			Sprite[] Common_Sprites_Array;
			Sprites_Arrays_Dictionary.TryGetValue (Common_Components_Array_Ref [0].tag, out Common_Sprites_Array);
			for (
				int i = 0;
				i < Common_Components_Array_Ref.Length;
				i++
			) {
				GameObject Component = Common_Components_Array_Ref [i];
				Image_Modifier New_Component_Image_Modifier = Component.AddComponent <Image_Modifier> ();
				New_Component_Image_Modifier.Set_Sprites_Array_Reference (Common_Sprites_Array);
			}
			return;
		}
	}
}
