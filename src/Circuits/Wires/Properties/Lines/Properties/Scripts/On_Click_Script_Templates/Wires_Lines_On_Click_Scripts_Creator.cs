/*
 * Adds an On_Click_Script to every direct child of each wire in an array, so a click on any line
 * selects its wire.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.
											Properties.Scripts.On_Click_Script_Templates
{
	internal class Wires_Lines_On_Click_Scripts_Creator
	{
		public Wires_Lines_On_Click_Scripts_Creator()
		{
		}

		internal void Create(GameObject[] Editable_Wires_Array_Reference)
		{
			for (int Wire_Counter = 0; Wire_Counter < Editable_Wires_Array_Reference.Length; Wire_Counter++)
			{
				GameObject Editable_Wire_Reference = Editable_Wires_Array_Reference[Wire_Counter];
				// Only direct children are visited, and deeper objects get no script.
				foreach (Transform Child_Transform in Editable_Wire_Reference.transform)
				{
					Child_Transform.gameObject.AddComponent<On_Click_Script>();
				}
			}
		}
	}
}
