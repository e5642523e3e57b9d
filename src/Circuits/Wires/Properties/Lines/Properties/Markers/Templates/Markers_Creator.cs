/*
 * Gives each line of a selected wire a marker: a prefab loaded from Resources is instantiated
 * under the line and takes the line's sprite, so marker and line look alike.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.
														Properties.Markers.Templates
{
	internal class Markers_Creator
	{
		public Markers_Creator()
		{
		}

		internal void Create(Transform Selected_Wire_Transform_Ref)
		{
			string Prefab_Marker_Path = "Circuits/Wires/Lines/Markers/PRefab";
			for (byte Children_Counter = 0;
						Children_Counter < Selected_Wire_Transform_Ref.childCount;
						Children_Counter++)
			{
				Transform Child_Transform = Selected_Wire_Transform_Ref.
											GetChild(Children_Counter);
				Image Child_Image = Child_Transform.GetComponent<Image>();
				// The marker becomes the line's last child, and Markers_Destroyer removes child 1,
				// so the two match when the line had one child before.
				GameObject Instantiated_VM_Wire_Line_Marker = Object.Instantiate(Resources.Load(Prefab_Marker_Path),
																			Child_Transform) as GameObject;
				Instantiated_VM_Wire_Line_Marker.name = "Marker";
				Image Instantiated_GameObject_Image = Instantiated_VM_Wire_Line_Marker.GetComponent<Image>();
				Instantiated_GameObject_Image.sprite = Child_Image.sprite;
			}
		}
	}
}
