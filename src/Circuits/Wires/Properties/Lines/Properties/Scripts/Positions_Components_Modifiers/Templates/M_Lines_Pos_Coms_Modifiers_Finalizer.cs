/*
 * Undoes, for each wire about to be deleted, the subscriptions its middle line's modifier made on
 * the parents of its two leads. The modifier is reached through Interface at child 1, and its
 * stored lead transforms point back to the parents whose drag-end and trigger-exit events were
 * joined. Removal matches delegates by target and method, so a fresh method group removes the
 * earlier entry, and one that was never added is ignored.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.
															Events_Scripts;
using Assets.GameObjects.Circuits.Templates;
using UnityEngine;

using Interface = Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.
					Positions_Components_Modifiers.Templates.Interface;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.
						Properties.Scripts.Positions_Components_Modifiers.Templates
{
	using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.
										Scripts.Events_Scripts.Drag_Method_Caller;

	internal class M_Lines_Pos_Coms_Modifiers_Finalizer
	{
		public M_Lines_Pos_Coms_Modifiers_Finalizer()
		{
		}

		internal void Finalize(GameObject[] Deleting_Wires_Array_Ref)
		{
			foreach (GameObject Deleting_Wire in Deleting_Wires_Array_Ref)
			{
				// Each wire needs a modifier implementing Interface on child 1 with both leads
				// set, as the creators leave it.
				GameObject Wire_Line = Deleting_Wire.transform.GetChild(1).gameObject;
				Interface Wire_Line_Pos_Coms_Modifier = Wire_Line.GetComponent<Interface>();
				Transform Lead_1_Transform = Wire_Line_Pos_Coms_Modifier.Lead_1_Transform_Ref;
				// If a lead has changed parent since setup, the old parent keeps the subscription.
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
				Lead_2_On_Trigger_Exit_Method_Caller.Method_Invoker_Reference -= Wire_Line_Pos_Coms_Modifier.
																			Set_Has_Outdated_Local_Component_to_True;
			}
		}
	}
}
