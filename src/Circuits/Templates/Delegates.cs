/*
 * Declares a no-argument callback delegate and an interface whose implementers expose one
 * parameterless main method.
 */
namespace Assets.GameObjects.Circuits.Templates {
	internal delegate void Non_Parameterized_Invoker ();
}

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts.Template {
	internal interface Interface {
		void Main_Method ();
	}
}
