/*
 * Adds an On_Click_Script to every direct child of one wire, so a click on any of them selects the
 * wire.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.
											Properties.Scripts.On_Click_Script_Templates
{
	internal class Wire_Lines_On_Click_Scripts_Creator
	{
		public Wire_Lines_On_Click_Scripts_Creator()
		{
		}

		internal void Create(GameObject Editable_Wire_Reference)
		{
			foreach (Transform Child_Transform in Editable_Wire_Reference.transform)
			{
				Child_Transform.gameObject.AddComponent<On_Click_Script>();
			}
		}
	}
}
