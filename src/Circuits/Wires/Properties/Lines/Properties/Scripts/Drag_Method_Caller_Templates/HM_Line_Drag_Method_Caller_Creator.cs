/*
 * Sets up dragging for the middle line of one wire. A Drag_Method_Caller is added to child 1, and
 * its delegates point at components that must already exist: an Outdated_Wire_Record_Modifier on
 * the wire, an HM_Line_Pos_Coms_Modifier on the line and a VS_Line_Transform_Modifier on children
 * 0 and 2. While dragging, the line shifts vertically and then both side lines refit; on drag end
 * the record and flag methods run.
 */
using Assets.GameObjects.Circuits.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.
					Properties.Scripts.Positions_Components_Modifiers;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.
					Properties.Scripts.Transform_Modifiers;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.
										Drag_Method_Caller_Templates
{
	internal class HM_Line_Drag_Method_Caller_Creator
	{
		public HM_Line_Drag_Method_Caller_Creator()
		{
		}

		internal void Create(GameObject Editable_VHV_Wire_Reference)
		{
			GameObject Wire_Line = Editable_VHV_Wire_Reference.transform.GetChild(1).gameObject;
			Drag_Method_Caller Wire_Line_Drag_Caller = Wire_Line.AddComponent<Drag_Method_Caller>();
			Outdated_Wire_Record_Modifier Wire_Record_Modifier = Editable_VHV_Wire_Reference.
																GetComponent<Outdated_Wire_Record_Modifier>();
			// Multicast delegates run in subscription order, so on drag end Try_to_Add_Record runs
			// before the line flags itself outdated.
			Wire_Line_Drag_Caller.Drag_End_Method_Invoker_Ref += Wire_Record_Modifier.Try_to_Add_Record;
			HM_Line_Pos_Coms_Modifier Wire_Line_Pos_Coms_Modifier = Wire_Line.
										GetComponent<HM_Line_Pos_Coms_Modifier>();
			Wire_Line_Drag_Caller.Drag_Method_with_Param_Invoker_Ref += Wire_Line_Pos_Coms_Modifier.
																		Modify_Position_Y;
			Wire_Line_Drag_Caller.Drag_End_Method_Invoker_Ref += Wire_Line_Pos_Coms_Modifier.
																	Set_Has_Outdated_Local_Component_to_True;
			Transform Lead_1_Transform = Editable_VHV_Wire_Reference.transform.GetChild(0);
			VS_Line_Transform_Modifier Lead_1_Transform_Modifier = Lead_1_Transform.
																	GetComponent<VS_Line_Transform_Modifier>();
			// Both side lines refit on every drag step, after the middle line has moved.
			Wire_Line_Drag_Caller.Drag_Method_without_Param_Invoker_Ref += Lead_1_Transform_Modifier.
																			Modify_Properties;
			Transform Lead_2_Transform = Editable_VHV_Wire_Reference.transform.GetChild(2);
			VS_Line_Transform_Modifier Lead_2_Transform_Modifier = Lead_2_Transform.
																	GetComponent<VS_Line_Transform_Modifier>();
			Wire_Line_Drag_Caller.Drag_Method_without_Param_Invoker_Ref += Lead_2_Transform_Modifier.
																			Modify_Properties;
		}
	}
}
