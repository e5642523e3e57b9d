/*
 * Selects a wire when one of its lines is clicked, passing the line's parent to
 * Selected_Wire_Initializer.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts
{
	internal class On_Click_Script : MonoBehaviour,
									IPointerClickHandler
	{
		public void OnPointerClick(PointerEventData Event_Data_Reference)
		{
			// Releasing a drag also raises a click, and that click is ignored here.
			if (Event_Data_Reference.dragging == true)
			{
				return;
			}
			Selected_Wire_Initializer Selected_Wire_Initializer = new Selected_Wire_Initializer();
			Selected_Wire_Initializer.Initialize(transform.parent);
		}
	}
}
