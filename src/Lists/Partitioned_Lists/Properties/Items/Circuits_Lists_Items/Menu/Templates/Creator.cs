/*
 * Loads the list item menu prefab from Resources and instantiates it under the given holder. It
 * positions the menu against the selected item and stores that item in the menu's
 * Circuits_List_Selected_Item_Holder, which the menu's item scripts read when clicked.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Menu.Templates {
    class Creator {
        internal GameObject Create(Transform Grand_Holder_Transform_Ref, GameObject Circuits_List_Selected_Item_Ref) {
			string Prefab_File_Path = "Lists/Partitioned Lists/Properties/Items/Circuits Lists Items/Menu/Prefab";
			GameObject Menu_GameObject = Object.Instantiate(Resources.Load(Prefab_File_Path), Grand_Holder_Transform_Ref) as GameObject;
			Menu_GameObject.name = "Circuits List Item Menu";
			Position_Initializer Menu_Position_Initializer = new Position_Initializer();
			// Placement needs the menu already instantiated, because it uses the menu's own rect
			// height and scale.
			Menu_Position_Initializer.Initialize(Menu_GameObject, Circuits_List_Selected_Item_Ref);
			Circuits_List_Selected_Item_Holder Circuits_List_Selected_Item_Holder = Menu_GameObject.GetComponent<Circuits_List_Selected_Item_Holder>();
			// The prefab must carry a Circuits_List_Selected_Item_Holder; otherwise GetComponent
			// returns null and this assignment throws.
			Circuits_List_Selected_Item_Holder.Selected_Item_Reference = Circuits_List_Selected_Item_Ref;
			return Menu_GameObject;
		}
	}
}
