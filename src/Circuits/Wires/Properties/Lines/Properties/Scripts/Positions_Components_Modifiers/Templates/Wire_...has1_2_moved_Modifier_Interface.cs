/*
 * Contract for a wire line modifier that holds two lead transforms and a flag marking a stale
 * local component, which callers set and read back.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Positions_Components_Modifiers.Templates {
	internal interface Interface {
		Transform Lead_1_Transform_Ref {
			get; set;
		}
		Transform Lead_2_Transform_Ref {
			get; set;
		}
		bool Has_Outdated_Local_Component {
			get; set;
		}

		float Get_Outdated_Local_Component ();

		void Set_Has_Outdated_Local_Component_to_True ();
	}
}
