using Assets.GameObjects.Circuit_Event_Areas.Creators.Template;
using UnityEngine;

namespace Assets.GameObjects.Circuit_Event_Areas.Creators.Templates {
	/// <summary>
	/// The event area of a read-only circuit: moving and zooming change no saved record.
	/// </summary>
	class Viewer_Event_Area_Creator : Creators_Base {
		internal void Create(Transform Holder_Transform_Reference) {
			Create(Holder_Transform_Reference, "Viewer Event Area");
		}
	}
}
