/*
 * Removes the marker of each line of a selected wire by destroying the line's child at index 1,
 * where Markers_Creator's marker is expected.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.
														Properties.Markers.Templates
{
	internal class Markers_Destroyer
	{
		public Markers_Destroyer()
		{
		}

		internal void Destroy(Transform Selected_Wire_Transform_Reference)
		{
			foreach (Transform Line_Transform in Selected_Wire_Transform_Reference)
			{
				Transform    Marker_Transform = Line_Transform.GetChild(1);
				Object.Destroy(Marker_Transform.gameObject);
			}
		}
	}
}
