/*
 * When clicked, opens the selected circuit read-only. The circuit name comes from the Text on the
 * selected item's first child, and the board is emptied. A not-editable circuit, a viewer event
 * area and a not-editable circuit bar are then built on the board, and multi-touch is enabled.
 * Apart from the creators it calls, this matches the edit path.
 */
using Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Template;
using Assets.GameObjects.Circuit_Event_Areas.Creators.Templates;
using Assets.GameObjects.Circuits.Creators.Not_Editable_Circuit_Creator.Template;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Menu.Items.Scripts {
	class View_Item_Script : MonoBehaviour, IPointerClickHandler {
		public void OnPointerClick(PointerEventData Event_Data_Reference) {
			Transform Menu_Transform = transform.parent;
			Circuits_List_Selected_Item_Holder Selected_Item_Holder = Menu_Transform.GetComponent<Circuits_List_Selected_Item_Holder>();
			GameObject Selected_Item = Selected_Item_Holder.Selected_Item_Reference;
			Transform Name_Container_Transform = Selected_Item.transform.GetChild(0);
			Text Text_Script = Name_Container_Transform.GetComponent<Text>();
			// The name is captured before clearing, since the selected item is a descendant of the
			// board and will not survive the loop.
			string Circuits_Name = Text_Script.text;
			Transform Board_Transform = Menu_Transform.parent;
			while(Board_Transform.childCount != 0) {
				Transform Child_Transform = Board_Transform.GetChild(0);
				// Immediate destruction shrinks childCount on each pass, so the loop ends once
				// every child is gone, including this menu.
				DestroyImmediate(Child_Transform.gameObject);
			}
			Not_Editable_Circuit_Creator Not_Editable_Circuit_Creator = new Not_Editable_Circuit_Creator();
			Not_Editable_Circuit_Creator.Create(Circuits_Name, Board_Transform);
			Viewer_Event_Area_Creator Viewer_Event_Area_Creator = new Viewer_Event_Area_Creator();
			Viewer_Event_Area_Creator.Create(Board_Transform);
			Creator Not_Editable_Circuit_Bar_Template = new Creator();
			Not_Editable_Circuit_Bar_Template.Create(Board_Transform);
			Input.multiTouchEnabled = true;
		}
	}
}
