/*
 * Sets up sideways dragging for the middle line of each wire in an array, as for a single wire.
 * Each wire gets a Drag_Method_Caller on child 1, tied to its Outdated_Wire_Record_Modifier, the
 * line's VM_Line_Pos_Coms_Modifier and the HS_Line_Transform_Modifier on children 0 and 2.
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
	internal class VM_Lines_Drag_Method_Callers_Creator
	{
		public VM_Lines_Drag_Method_Callers_Creator()
		{
		}

		internal void Create(GameObject[] Editable_HVH_Wires_Array_Ref)
		{
			foreach (GameObject Wire in Editable_HVH_Wires_Array_Ref)
			{
				GameObject Wire_Line = Wire.transform.GetChild(1).gameObject;
				// A new caller is added on every call, so repeating Create on one wire doubles
				// every handler.
				Drag_Method_Caller Wire_Line_Drag_Caller = Wire_Line.AddComponent<Drag_Method_Caller>();
				Outdated_Wire_Record_Modifier Wire_Record_Modifier = Wire.
																	GetComponent<Outdated_Wire_Record_Modifier>();
				// At drag end the record attempt runs first and the outdated flag second.
				Wire_Line_Drag_Caller.Drag_End_Method_Invoker_Ref += Wire_Record_Modifier.
																		Try_to_Add_Record;
				VM_Line_Pos_Coms_Modifier Wire_Line_Pos_Coms_Modifier = Wire_Line.
										GetComponent<VM_Line_Pos_Coms_Modifier>();
				// On each drag step the line moves along x by the pointer delta, and then children
				// 0 and 2 refit to it.
				Wire_Line_Drag_Caller.Drag_Method_with_Param_Invoker_Ref += Wire_Line_Pos_Coms_Modifier.
																				Modify_Position_X;
				Wire_Line_Drag_Caller.Drag_End_Method_Invoker_Ref += Wire_Line_Pos_Coms_Modifier.
																		Set_Has_Outdated_Local_Component_to_True;
				Transform Lead_1_Transform = Wire.transform.GetChild(0);
				HS_Line_Transform_Modifier Lead_1_Transform_Modifier = Lead_1_Transform.
																	GetComponent<HS_Line_Transform_Modifier>();
				Wire_Line_Drag_Caller.Drag_Method_without_Param_Invoker_Ref += Lead_1_Transform_Modifier.
																				Modify_Properties;
				Transform Lead_2_Transform = Wire.transform.GetChild(2);
				HS_Line_Transform_Modifier Lead_2_Transform_Modifier = Lead_2_Transform.
																	GetComponent<HS_Line_Transform_Modifier>();
				Wire_Line_Drag_Caller.Drag_Method_without_Param_Invoker_Ref += Lead_2_Transform_Modifier.
																				Modify_Properties;
			}
		}
	}
}
