/*
 * When clicked, opens a delete decision form on the board for the list item the parent menu was
 * opened for. It then gives that form to the bottom bar's Destroyer and removes the menu. The
 * script's parent must be the menu, and the menu's parent must be the board.
 */
using Assets.GameObjects.Blocker;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Decision_Forms.Creators.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Menu.Items.Scripts {
	class Delete_Item_Script : MonoBehaviour, IPointerClickHandler {
		public void OnPointerClick(PointerEventData eventData) {
			Transform Menu_Transform = transform.parent;
			Circuits_List_Selected_Item_Holder Selected_Item_Holder = Menu_Transform.GetComponent<Circuits_List_Selected_Item_Holder>();
			GameObject Selected_Item = Selected_Item_Holder.Selected_Item_Reference;
			Transform Board_Transform = Menu_Transform.parent;
			Delete_Circuit_Decision_Form_Creator Delete_Circuit_Decision_Form_Creator = new Delete_Circuit_Decision_Form_Creator();
			GameObject Delete_Circuit_Decision_Form = Delete_Circuit_Decision_Form_Creator.Create(Board_Transform, Selected_Item);
			// The bottom bar is taken as the board's third child (index 2), so the board's child
			// order must keep it there.
			Transform Bottom_Bar_Transform = Board_Transform.GetChild(2);
			Destroyer Connected_to_Blocker_Form_Destroyer_Bottom_Bar_Blocker = Bottom_Bar_Transform.GetComponent<Destroyer>();
			Connected_to_Blocker_Form_Destroyer_Bottom_Bar_Blocker.Set_Blocker_Owner_Reference(Delete_Circuit_Decision_Form);
			// Object.Destroy is deferred to the end of the frame, so the menu disappears only
			// after this handler returns.
			Destroy(Menu_Transform.gameObject);
		}
	}
}
