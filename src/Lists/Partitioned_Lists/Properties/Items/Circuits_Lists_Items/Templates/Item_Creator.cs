/*
 * Instantiates one circuits list item from its prefab inside the items container and writes the
 * circuit name into it.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Templates {
	class Item_Creator {
		internal void Create(Transform Items_Container_Transform_Ref, string Circuit_Name_Reference, int Insertion_Index) {
			string Prefab_File_Path = "Lists/Partitioned Lists/Properties/Items/Circuits Lists Items/Prefab";
			GameObject Item_GameObject = Object.Instantiate(Resources.Load(Prefab_File_Path), Items_Container_Transform_Ref) as GameObject;
			Item_GameObject.name = "Item";
			// SetSiblingIndex puts the item at Insertion_Index and shifts the items already at or
			// after that index one place later.
			Item_GameObject.transform.SetSiblingIndex(Insertion_Index);
			Text_Holder_Initializer Text_Holder_Initializer = new Text_Holder_Initializer();
			Text_Holder_Initializer.Initialize(Item_GameObject.transform, Circuit_Name_Reference);
		}
	}
}
