using Assets.GameObjects.Circuit_Event_Areas.Scripts;
using Assets.GameObjects.Circuit_Event_Areas.Templates;
using Assets.GameObjects.Circuits.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuit_Event_Areas.Creators.Template {
	/// <summary>
	/// Shared part of the editor and viewer event areas: the area behind the circuit through which
	/// one finger moves the circuit and two fingers change its depth.
	/// </summary>
	class Creators_Base {
		public Creators_Base() { }

		/// <summary>
		/// The circuit must be the holder's last child. The area goes in as the first child, so the
		/// circuit is child 1 and the action bar that follows is child 2.
		/// </summary>
		protected Drag_Method_Caller Create(Transform Holder_Transform_Reference, string Event_Area_Name) {
			string Event_Area_Prefab_Path = "Circuit Event Areas/Prefab";
			GameObject Event_Area = Object.Instantiate(Resources.Load(Event_Area_Prefab_Path), Holder_Transform_Reference) as GameObject;
			Event_Area.name = Event_Area_Name;
			Event_Area.transform.SetAsFirstSibling();

			GameObject Circuit = Holder_Transform_Reference.GetChild(1).gameObject;
			Position_X_and_Y_Value_Modifier Position_X_and_Y_Value_Modifier = Circuit.AddComponent<Position_X_and_Y_Value_Modifier>();
			Position_Z_Value_Modifier Position_Z_Value_Modifier = Circuit.AddComponent<Position_Z_Value_Modifier>();

			Drag_Method_Caller Drag_Method_Caller = Event_Area.GetComponent<Drag_Method_Caller>();
			Drag_Method_Caller.One_Pointer_Drag_Method_Invoker_Ref += new Single_Parameterized_Invoker(Position_X_and_Y_Value_Modifier.Modify_Values);
			Drag_Method_Caller.Two_Pointers_Drag_Method_Invoker_Ref += new Double_Parameterized_Invoker(Position_Z_Value_Modifier.Modify_Value);
			return Drag_Method_Caller;
		}
	}
}
