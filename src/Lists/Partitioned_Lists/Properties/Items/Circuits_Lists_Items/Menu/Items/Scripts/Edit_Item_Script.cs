/*
 * When clicked, switches the board to circuit editing. It reads the selected item's circuit name
 * from the Text on the item's first child, then destroys everything on the board. It then rebuilds
 * the board from that name with an editable circuit, an editor event area and the imported action
 * bar, and finally turns multi-touch on.
 */
using Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Template;
using Assets.GameObjects.Circuits.Creators.Editable_Circuit_Creators.Templates;
using Assets.GameObjects.Circuit_Event_Areas.Creators.Templates;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Menu.Items.Scripts {
	class Edit_Item_Script : MonoBehaviour, IPointerClickHandler {
		public void OnPointerClick(PointerEventData Event_Data_Reference) {
			Transform Menu_Transform = transform.parent;
			Circuits_List_Selected_Item_Holder Selected_Item_Holder = Menu_Transform.GetComponent<Circuits_List_Selected_Item_Holder>();
			GameObject Selected_Item = Selected_Item_Holder.Selected_Item_Reference;
			Transform Name_Container_Transform = Selected_Item.transform.GetChild(0);
			Text Text_Script = Name_Container_Transform.GetComponent<Text>();
			// The name has to be read first, because the selected item sits inside the list under
			// the board and is destroyed by the loop below.
			string Circuits_Name = Text_Script.text;
			Transform Board_Transform = Menu_Transform.parent;
			while(Board_Transform.childCount != 0) {
				Transform Child_Transform = Board_Transform.GetChild(0);
				// DestroyImmediate detaches the child at once, so index 0 is always the next one;
				// with Destroy, childCount would not drop and the loop would never end.
				DestroyImmediate(Child_Transform.gameObject);
			}
			Editable_Circuit_Recreator Editable_Circuit_Creator = new Editable_Circuit_Recreator();
			Editable_Circuit_Creator.Create(Circuits_Name, Board_Transform);
			Editor_Event_Area_Creator Editor_Event_Area_Creator = new Editor_Event_Area_Creator();
			Editor_Event_Area_Creator.Create(Board_Transform);
			Creator Action_Bar_Creator = new Creator();
			Action_Bar_Creator.Create(Board_Transform);
			Input.multiTouchEnabled = true;
		}
	}
}
