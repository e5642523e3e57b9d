/*
 * Instantiates one item per row of the table at Insertion_Index, then fills in all their names. An
 * empty table creates nothing.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Templates {
	class Items_Creator {
		internal void Create(Transform Items_Container_Transform_Ref, Table Circuits_Names_Records_Table_Ref, int Insertion_Index) {
			string Prefab_File_Path = "Lists/Partitioned Lists/Properties/Items/Circuits Lists Items/Prefab";
			for(int Item_Index = 0; Item_Index < Circuits_Names_Records_Table_Ref.Get_Rows_List_Count(); Item_Index++) {
				GameObject Item_GameObject = Object.Instantiate(Resources.Load(Prefab_File_Path), Items_Container_Transform_Ref) as GameObject;
				Item_GameObject.name = "Item";
				// Every new item goes to the same index and pushes the earlier ones down. N rows
				// therefore occupy indices Insertion_Index through Insertion_Index+N-1, which is
				// the block the name pass below walks.
				Item_GameObject.transform.SetSiblingIndex(Insertion_Index);
			}
			Text_Holders_Initializer Text_Holders_Initializer = new Text_Holders_Initializer();
			Text_Holders_Initializer.Initialize(Items_Container_Transform_Ref, Circuits_Names_Records_Table_Ref, Insertion_Index);
		}
	}
}
