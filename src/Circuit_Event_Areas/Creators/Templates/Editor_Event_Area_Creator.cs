using Assets.GameObjects.Circuit_Event_Areas.Creators.Template;
using Assets.GameObjects.Circuit_Event_Areas.Scripts;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.Circuits.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuit_Event_Areas.Creators.Templates {
	/// <summary>
	/// The event area of an editable circuit: a move marks the circuit's X and Y, a zoom its Z, as
	/// differing from the saved record.
	/// </summary>
	class Editor_Event_Area_Creator : Creators_Base {
		internal void Create(Transform Holder_Transform_Reference) {
			Drag_Method_Caller Drag_Method_Caller = Create(Holder_Transform_Reference, "Editor Event Area");

			GameObject Circuit = Holder_Transform_Reference.GetChild(1).gameObject;
			Position_X_and_Y_Markers_Modifier Position_X_and_Y_Markers_Modifier = Circuit.GetComponent<Position_X_and_Y_Markers_Modifier>();
			Position_Z_Marker_Modifier Position_Z_Marker_Modifier = Circuit.GetComponent<Position_Z_Marker_Modifier>();
			Drag_Method_Caller.One_Pointer_Drag_Method_without_Param_Invoker_Ref += new Non_Parameterized_Invoker(Position_X_and_Y_Markers_Modifier.Set_X_and_Y_Marker_to_True);
			Drag_Method_Caller.Two_Pointers_Drag_Method_without_Param_Invoker_Ref += new Non_Parameterized_Invoker(Position_Z_Marker_Modifier.Set_Z_Marker_to_True);
		}
	}
}
