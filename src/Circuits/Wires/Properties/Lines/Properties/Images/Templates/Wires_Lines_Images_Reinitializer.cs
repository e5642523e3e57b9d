/*
 * Re-applies one shared sprite and a per-wire color to every line image of a group of wires. The
 * sprite comes from the holder component on the parent of the first wire, and Sprite_Creator
 * builds one only when the holder has none. Colors come from a table of records fetched by the
 * first wire's tag over the given connection, and row i colors every line of wire i.
 */
using Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.
														Properties.Images.Templates
{
	internal class Wires_Lines_Images_Reinitializer
	{
		public Wires_Lines_Images_Reinitializer()
		{
		}

		internal void Reinitialize(GameObject[] Common_Wires_Array_Ref,
													Connection Connection_Reference)
		{
			// All wires are taken to share the first wire's parent and tag, and an empty array
			// fails on this index.
			Transform Wires_Lines_Holder_Transform = Common_Wires_Array_Ref[0].transform.parent;
			Wires_Lines_Properties_Holder Wires_Lines_Holder = Wires_Lines_Holder_Transform.
																GetComponent<Wires_Lines_Properties_Holder>();
			Sprite Wires_Lines_Sprite = Wires_Lines_Holder.Images_Sprite_Reference;
			if (Wires_Lines_Sprite == null)
			{
				Sprite_Creator Wires_Lines_Sprite_Creator = new Sprite_Creator();
				Wires_Lines_Sprite = Wires_Lines_Sprite_Creator.Create(Wires_Lines_Holder);
			}
			Colors_Records_Getter Table_Of_VM_Wires_Records_Getter = new Colors_Records_Getter();
			Table Table_Of_VM_Wires_Records = Table_Of_VM_Wires_Records_Getter.Get(Common_Wires_Array_Ref[0].tag,
																					Connection_Reference);
			for (int Wires_Counter = 0; Wires_Counter < Common_Wires_Array_Ref.Length; Wires_Counter++)
			{
				Transform VM_Wire_Transform = Common_Wires_Array_Ref[Wires_Counter].transform;
				foreach (Transform Line_Transform in VM_Wire_Transform)
				{
					Image Line_Image = Line_Transform.GetComponent<Image>();
					Line_Image.sprite = Wires_Lines_Sprite;
					// The table needs at least as many rows as there are wires, in the same order
					// as the array.
					Row Color_Description = Table_Of_VM_Wires_Records[Wires_Counter];
					Color Line_Color = new Color();
					Line_Color.r = float.Parse(Color_Description["Color_R_Column"].
																ToString());
					Line_Color.g = float.Parse(Color_Description["Color_G_Column"].
																ToString());
					Line_Color.b = float.Parse(Color_Description["Color_B_Column"].
																ToString());
					// Alpha is fixed at fully opaque whatever the record holds.
					Line_Color.a = 1;
					Line_Image.color = Line_Color;
				}
			}
		}
	}
}
