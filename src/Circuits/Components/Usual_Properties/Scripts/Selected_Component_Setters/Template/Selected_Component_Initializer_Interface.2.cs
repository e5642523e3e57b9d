/*
 * Declares a contract with one parameterless Initialize method for implementers to run.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters.Template {
	internal interface Selected_Component_Initializer_Interface {
		void Initialize ();
	}
}
