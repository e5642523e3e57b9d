/*
 * Attaches an HM_Line_Pos_Coms_Modifier to child 1 of one wire and records two lead transforms on
 * it. Each lead's parent is expected to carry the component Drag_Method_Caller, aliased here apart
 * from the same-named line class, and an On_Trigger_Exit_Method_Caller. The modifier's flag setter
 * joins both, so dragging or a trigger exit on either parent marks the line outdated.
 * M_Line_Pos_Coms_Modifier_Finalizer later removes these subscriptions through the stored leads,
 * so the leads must keep the same parents until then.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.
															Events_Scripts;
using Assets.GameObjects.Circuits.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.
													Positions_Components_Modifiers.Templates
{
	using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.
										Scripts.Events_Scripts.Drag_Method_Caller;

	internal class HM_Line_Pos_Coms_Modifier_Creator
	{
		public HM_Line_Pos_Coms_Modifier_Creator()
		{
		}

		internal void Create(GameObject Editable_VHV_Wire_Reference,
														Transform Editable_Lead_1_Transform_Ref,
														Transform Editable_Lead_2_Transform_Ref)
		{
			GameObject Wire_Line = Editable_VHV_Wire_Reference.transform.GetChild(1).gameObject;
			HM_Line_Pos_Coms_Modifier Wire_Line_Pos_Coms_Modifier = Wire_Line.AddComponent<HM_Line_Pos_Coms_Modifier>();
			// The leads are stored so the finalizer can find the same parents to unsubscribe from.
			Wire_Line_Pos_Coms_Modifier.Lead_1_Transform_Ref = Editable_Lead_1_Transform_Ref;
			Wire_Line_Pos_Coms_Modifier.Lead_2_Transform_Ref = Editable_Lead_2_Transform_Ref;
			// The events come from the lead's parent, not from the lead itself.
			Transform Lead_1_Transform_Parent = Editable_Lead_1_Transform_Ref.parent;
			Drag_Method_Caller Lead_1_Drag_Caller = Lead_1_Transform_Parent.
													GetComponent<Drag_Method_Caller>();
			Lead_1_Drag_Caller.Drag_End_Method_Invoker_Ref += Wire_Line_Pos_Coms_Modifier.
																Set_Has_Outdated_Local_Component_to_True;
			On_Trigger_Exit_Method_Caller Lead_1_On_Trigger_Exit_Method_Caller = Lead_1_Transform_Parent.
																				GetComponent<On_Trigger_Exit_Method_Caller>();
			Lead_1_On_Trigger_Exit_Method_Caller.Method_Invoker_Reference += Wire_Line_Pos_Coms_Modifier.
																				Set_Has_Outdated_Local_Component_to_True;
			Transform Lead_2_Transform_Parent = Editable_Lead_2_Transform_Ref.parent;
			Drag_Method_Caller Lead_2_Drag_Caller = Lead_2_Transform_Parent.
													GetComponent<Drag_Method_Caller>();
			Lead_2_Drag_Caller.Drag_End_Method_Invoker_Ref += Wire_Line_Pos_Coms_Modifier.
																Set_Has_Outdated_Local_Component_to_True;
			On_Trigger_Exit_Method_Caller Lead_2_On_Trigger_Exit_Method_Caller = Lead_2_Transform_Parent.
																				GetComponent<On_Trigger_Exit_Method_Caller>();
			Lead_2_On_Trigger_Exit_Method_Caller.Method_Invoker_Reference += Wire_Line_Pos_Coms_Modifier.
																				Set_Has_Outdated_Local_Component_to_True;
		}
	}
}
