/*
 * Attaches an HM_Line_Pos_Coms_Modifier to child 1 of each wire in an array and subscribes its
 * flag setter to the drag-end and trigger-exit events on the parents of that wire's two leads. A
 * move of whatever holds a lead then marks the line's local y as outdated.
 * M_Lines_Pos_Coms_Modifiers_Finalizer removes the subscriptions later, finding the parents again
 * through the stored leads.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.
															Events_Scripts;
using Assets.GameObjects.Circuits.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.
				Properties.Scripts.Positions_Components_Modifiers.Templates
{
	using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.
										Scripts.Events_Scripts.Drag_Method_Caller;

	internal class HM_Lines_Pos_Coms_Modifiers_Creator
	{
		public HM_Lines_Pos_Coms_Modifiers_Creator()
		{
		}

		internal void Create(GameObject[] Editable_VHV_Wires_Array_Ref,
											GameObject[,] Editable_Leads_Array_Ref)
		{
			for (int Wire_Counter = 0;
					Wire_Counter < Editable_VHV_Wires_Array_Ref.Length;
					Wire_Counter++)
			{
				GameObject Wire = Editable_VHV_Wires_Array_Ref[Wire_Counter];
				GameObject Wire_Line = Wire.transform.GetChild(1).gameObject;
				// Row i of the lead grid belongs to wire i: column 0 is the upper lead and column
				// 1 the lower one, so the grid needs at least as many rows as the wire array.
				GameObject Lead_Ontop = Editable_Leads_Array_Ref[Wire_Counter, 0];
				GameObject Lead_Below = Editable_Leads_Array_Ref[Wire_Counter, 1];
				HM_Line_Pos_Coms_Modifier Wire_Line_Pos_Coms_Modifier = Wire_Line.
														AddComponent<HM_Line_Pos_Coms_Modifier>();
				Wire_Line_Pos_Coms_Modifier.Lead_1_Transform_Ref = Lead_Ontop.transform;
				Wire_Line_Pos_Coms_Modifier.Lead_2_Transform_Ref = Lead_Below.transform;
				// The drag and trigger-exit sources sit on each lead's parent, not on the lead.
				Transform Lead_Ontop_Transform_Parent = Lead_Ontop.transform.parent;
				Drag_Method_Caller Lead_Ontop_Drag_Caller = Lead_Ontop_Transform_Parent.
														GetComponent<Drag_Method_Caller>();
				Lead_Ontop_Drag_Caller.Drag_End_Method_Invoker_Ref += Wire_Line_Pos_Coms_Modifier.
																Set_Has_Outdated_Local_Component_to_True;
				On_Trigger_Exit_Method_Caller Lead_Ontop_On_Trigger_Exit_Method_Caller = Lead_Ontop_Transform_Parent.
																GetComponent<On_Trigger_Exit_Method_Caller>();
				Lead_Ontop_On_Trigger_Exit_Method_Caller.Method_Invoker_Reference += 
														Wire_Line_Pos_Coms_Modifier.
													Set_Has_Outdated_Local_Component_to_True;
				Transform Lead_Below_Transform_Parent = Lead_Below.transform.parent;
				Drag_Method_Caller Lead_Below_Drag_Caller = Lead_Below_Transform_Parent.
														GetComponent<Drag_Method_Caller>();
				Lead_Below_Drag_Caller.Drag_End_Method_Invoker_Ref += Wire_Line_Pos_Coms_Modifier.
																Set_Has_Outdated_Local_Component_to_True;
				On_Trigger_Exit_Method_Caller Lead_Below_On_Trigger_Exit_Method_Caller = Lead_Below_Transform_Parent.
																GetComponent<On_Trigger_Exit_Method_Caller>();
				Lead_Below_On_Trigger_Exit_Method_Caller.Method_Invoker_Reference +=
														Wire_Line_Pos_Coms_Modifier.
													Set_Has_Outdated_Local_Component_to_True;
			}
		}
	}
}
