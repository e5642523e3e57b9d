/*
 * Instantiates the main camera prefab from Resources at the scene root, with no parent, and names
 * it "Main Camera".
 */
using UnityEngine;

namespace Assets.GameObjects.Main_Camera.Template
{
	internal class Creator
	{
		public Creator ()
		{

		}

		internal void Create()
		{
			//Creator

			string Path_of_Main_Camera_Prefab_Ref =

				"Main Camera/Prefab";
			
			GameObject Main_Camera_Ref =

				Object.Instantiate (
					
					Resources.Load (
						
						Path_of_Main_Camera_Prefab_Ref
					)
				)

				as GameObject;
				
			Main_Camera_Ref.name =

				"Main Camera";
		}
	}
}
