/*
 * Drags a wire's middle line vertically and keeps a flag telling whether its stored local y is
 * outdated. The creator classes set the lead references, and this class only ever sets the flag to
 * true.
 */
using Assets.GameObjects.Circuits.Tools;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.
													Positions_Components_Modifiers.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.
										Properties.Scripts.Positions_Components_Modifiers
{
	internal class HM_Line_Pos_Coms_Modifier : MonoBehaviour,
												Interface
	{
		public HM_Line_Pos_Coms_Modifier()
		{
		}

		public Transform Lead_1_Transform_Ref
		{
			get; set;
		}
		public Transform Lead_2_Transform_Ref
		{
			get; set;
		}
		public bool Has_Outdated_Local_Component
		{
			get; set;
		}

		public float Get_Outdated_Local_Component()
		{
			// Only y is reported, since this line moves only along y.
			return transform.localPosition.y;
		}
		public void Set_Has_Outdated_Local_Component_to_True()
		{
			Has_Outdated_Local_Component = true;
		}
		internal void Modify_Position_Y(PointerEventData Event_Data_Reference)
		{
			// The pointer's world y change is measured at the line's depth and added, so the line
			// follows the pointer while x and z stay fixed.
			float Y_Distance_Between_World_Positions_of_Pointer = Pointer_Tool.
					Calculate_World_Positions_Y_Difference(Event_Data_Reference,
															transform.position.z);
			Vector3 Modifying_Transform_Position = transform.position;
			Modifying_Transform_Position.y += Y_Distance_Between_World_Positions_of_Pointer;
			transform.position = Modifying_Transform_Position;
		}
	}
}
