/*
 * Sets up dragging for the middle line of one wire whose line moves sideways. A Drag_Method_Caller
 * added to child 1 is tied to the wire's Outdated_Wire_Record_Modifier, the line's
 * VM_Line_Pos_Coms_Modifier and the HS_Line_Transform_Modifier on children 0 and 2, which must all
 * already exist. While dragging, Modify_Position_X moves the line and then both side lines refit;
 * on drag end the record and flag methods run.
 */
using Assets.GameObjects.Circuits.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.
					Properties.Scripts.Positions_Components_Modifiers;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.
					Properties.Scripts.Transform_Modifiers;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.
														Properties.Scripts.Drag_Method_Caller_Templates
{
	internal class VM_Line_Drag_Method_Caller_Creator
	{
		public VM_Line_Drag_Method_Caller_Creator()
		{
		}

		internal void Create(GameObject Editable_HVH_Wire_Reference)
		{
			GameObject Wire_Line = Editable_HVH_Wire_Reference.transform.GetChild(1).gameObject;
			Drag_Method_Caller Wire_Line_Drag_Caller = Wire_Line.AddComponent<Drag_Method_Caller>();
			Outdated_Wire_Record_Modifier Wire_Record_Modifier = Editable_HVH_Wire_Reference.
																GetComponent<Outdated_Wire_Record_Modifier>();
			// Subscribed first, so on drag end Try_to_Add_Record runs before the line flags its
			// local component outdated.
			Wire_Line_Drag_Caller.Drag_End_Method_Invoker_Ref += Wire_Record_Modifier.Try_to_Add_Record;
			VM_Line_Pos_Coms_Modifier Wire_Line_Pos_Coms_Modifier = Wire_Line.
										GetComponent<VM_Line_Pos_Coms_Modifier>();
			Wire_Line_Drag_Caller.Drag_Method_with_Param_Invoker_Ref += Wire_Line_Pos_Coms_Modifier.
																		Modify_Position_X;
			Wire_Line_Drag_Caller.Drag_End_Method_Invoker_Ref += Wire_Line_Pos_Coms_Modifier.
																	Set_Has_Outdated_Local_Component_to_True;
			Transform Lead_1_Transform = Editable_HVH_Wire_Reference.transform.GetChild(0);
			HS_Line_Transform_Modifier Lead_1_Transform_Modifier = Lead_1_Transform.
																	GetComponent<HS_Line_Transform_Modifier>();
			// Each drag step refits both side lines after the middle line has moved, because
			// delegates run in subscription order.
			Wire_Line_Drag_Caller.Drag_Method_without_Param_Invoker_Ref += Lead_1_Transform_Modifier.
																			Modify_Properties;
			Transform Lead_2_Transform = Editable_HVH_Wire_Reference.transform.GetChild(2);
			HS_Line_Transform_Modifier Lead_2_Transform_Modifier = Lead_2_Transform.
																	GetComponent<HS_Line_Transform_Modifier>();
			Wire_Line_Drag_Caller.Drag_Method_without_Param_Invoker_Ref += Lead_2_Transform_Modifier.
																			Modify_Properties;
		}
	}
}
