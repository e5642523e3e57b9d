/*
 * Two line modifier contracts: one holds a single lead transform, the other holds two lead
 * transforms, and each recomputes its properties through Modify_Properties.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates {
	internal interface S_Line_Modifier_Interface {
		Transform Lead_Transform_Reference {
			get; set;
		}

		void Modify_Properties();
	}

    internal interface M_Line_Modifier_Interface {
        Transform Lead_1_Transform_Reference {
            get; set;
        }

        Transform Lead_2_Transform_Reference {
            get; set;
        }

        void Modify_Properties();
    }
}
