/*
 * Instantiates the no-items text prefab under the given partitioned list and names it.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.No_Items_Text_Holder.Template {
    class Creator {
        internal void Create(GameObject Partitioned_List_Reference) {
			string Prefab_File_Path = "Lists/Partitioned Lists/Properties/No Items Text Holder/Prefab";
			GameObject No_Items_Text_Holder = Object.Instantiate(Resources.Load(Prefab_File_Path), Partitioned_List_Reference.transform) as GameObject;
			No_Items_Text_Holder.name = "No Items Text Holder";
		}
	}
}
