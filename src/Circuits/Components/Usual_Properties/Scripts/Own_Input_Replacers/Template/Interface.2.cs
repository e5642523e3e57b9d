/*
 * Declares one parameterless method that implementers run to attempt a replacement.
 */
namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers.Template {
	internal interface Interface {
		void Try_to_Replace();
	}
}
