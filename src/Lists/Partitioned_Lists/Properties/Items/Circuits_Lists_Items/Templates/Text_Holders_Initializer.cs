/*
 * Writes each table row's Name_Column value into the Text on the first child of consecutive items.
 * Row i goes to child Initialization_Index+i.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Templates {
	class Text_Holders_Initializer {
		internal void Initialize(Transform Items_Container_Transform_Ref, Table Circuits_Names_Records_Table_Ref, int Initialization_Index) {
			// Example: with Initialization_Index 5 and three rows, children 5, 6 and 7 receive
			// rows 0, 1 and 2.
			for(int Item_Index = 0; Item_Index < Circuits_Names_Records_Table_Ref.Get_Rows_List_Count(); Item_Index++) {
				Transform Item_Transform = Items_Container_Transform_Ref.GetChild(Initialization_Index);
				Transform Name_Holder_Transform = Item_Transform.GetChild(0);
				string Circuits_Name = Circuits_Names_Records_Table_Ref[Item_Index]["Name_Column"].ToString();
				Text Name_Holder_Text = Name_Holder_Transform.GetComponent<Text>();
				Name_Holder_Text.text = Circuits_Name;
				Initialization_Index++;
			}
		}
	}
}
