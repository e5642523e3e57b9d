/*
 * Undoes the lead subscriptions made for one wire's middle line. The line's modifier is read
 * through Interface, so any line modifier implementing it is handled the same way, and its stored
 * leads point back to the parents whose drag-end and trigger-exit events were joined. Removing a
 * delegate that is equal by target and method drops the earlier subscription, and removing one
 * that was never added leaves the list unchanged.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.
															Events_Scripts;
using Assets.GameObjects.Circuits.Templates;
using UnityEngine;

using Interface = Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.
				Positions_Components_Modifiers.Templates.Interface;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.
												Positions_Components_Modifiers.Templates
{
	using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.
										Scripts.Events_Scripts.Drag_Method_Caller;

	internal class M_Line_Pos_Coms_Modifier_Finalizer
	{
		public M_Line_Pos_Coms_Modifier_Finalizer()
		{
		}

		internal void Finalize(GameObject Selected_Wire_Reference)
		{
			GameObject Wire_Line = Selected_Wire_Reference.transform.GetChild(1).gameObject;
			// Child 1 must carry a modifier implementing Interface with both leads set, or the
			// reads below fail.
			Interface Wire_Line_Pos_Coms_Modifier = Wire_Line.GetComponent<Interface>();
			Transform Lead_1_Transform = Wire_Line_Pos_Coms_Modifier.Lead_1_Transform_Ref;
			// The parents must be the same as when subscribing, or the removals reach the wrong
			// callers.
			Transform Lead_1_Transform_Parent = Lead_1_Transform.parent;
			Drag_Method_Caller Lead_1_Drag_Caller = Lead_1_Transform_Parent.
																	GetComponent<Drag_Method_Caller>();
			Lead_1_Drag_Caller.Drag_End_Method_Invoker_Ref -= Wire_Line_Pos_Coms_Modifier.
																Set_Has_Outdated_Local_Component_to_True;
			On_Trigger_Exit_Method_Caller Lead_1_On_Trigger_Exit_Method_Caller = Lead_1_Transform_Parent.
																				GetComponent<On_Trigger_Exit_Method_Caller>();
			Lead_1_On_Trigger_Exit_Method_Caller.Method_Invoker_Reference -= Wire_Line_Pos_Coms_Modifier.
																				Set_Has_Outdated_Local_Component_to_True;
			Transform Lead_2_Transform = Wire_Line_Pos_Coms_Modifier.Lead_2_Transform_Ref;
			Transform Lead_2_Transform_Parent = Lead_2_Transform.parent;
			Drag_Method_Caller Lead_2_Drag_Caller = Lead_2_Transform_Parent.
													GetComponent<Drag_Method_Caller>();
			Lead_2_Drag_Caller.Drag_End_Method_Invoker_Ref -= Wire_Line_Pos_Coms_Modifier.
																Set_Has_Outdated_Local_Component_to_True;
			On_Trigger_Exit_Method_Caller Lead_2_On_Trigger_Exit_Method_Caller = Lead_2_Transform_Parent.
																				GetComponent<On_Trigger_Exit_Method_Caller>();
			Lead_2_On_Trigger_Exit_Method_Caller.Method_Invoker_Reference -=  Wire_Line_Pos_Coms_Modifier.
																				Set_Has_Outdated_Local_Component_to_True;
		}
	}
}
