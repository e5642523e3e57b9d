/*
 * When clicked, opens a rename form on the board for the item the parent menu holds. It then gives
 * that form to the bottom bar's Destroyer and destroys the menu. The expected hierarchy is the
 * same as for deletion: script under menu, menu under board.
 */
using Assets.GameObjects.Blocker;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Name_Forms.Creators.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Menu.Items.Scripts {
	class Rename_Item_Script : MonoBehaviour, IPointerClickHandler {
		public void OnPointerClick(PointerEventData Event_Data_Reference) {
			Transform Menu_Transform = transform.parent;
			Circuits_List_Selected_Item_Holder Selected_Item_Holder = Menu_Transform.GetComponent<Circuits_List_Selected_Item_Holder>();
			GameObject Selected_Item = Selected_Item_Holder.Selected_Item_Reference;
			Transform Board_Transform = Menu_Transform.parent;
			Rename_Circuit_Form_Creator Rename_Circuit_Form_Creator = new Rename_Circuit_Form_Creator();
			GameObject Rename_Circuit_Form = Rename_Circuit_Form_Creator.Create(Board_Transform, Selected_Item);
			// Relies on the bottom bar being the board's child at index 2.
			Transform Bottom_Bar_Transform = Board_Transform.GetChild(2);
			Destroyer Connected_to_Blocker_Form_Destroyer_Bottom_Bar_Blocker = Bottom_Bar_Transform.GetComponent<Destroyer>();
			Connected_to_Blocker_Form_Destroyer_Bottom_Bar_Blocker.Set_Blocker_Owner_Reference(Rename_Circuit_Form);
			// The menu is destroyed only after the form has been created from its stored item
			// reference.
			Destroy(Menu_Transform.gameObject);
		}
	}
}
