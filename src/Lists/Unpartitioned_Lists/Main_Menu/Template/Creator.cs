/*
 * Instantiates the main menu prefab from Resources under the given parent transform.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Template
{
	internal class Creator
	{
		public Creator ()
		{

		}

		internal void Create (Transform Grand_Holder_Transform_Ref)
		{
			// 1. Creator

			string Path_of_Main_Menu_Prefab_Ref =

				"Lists/Unpartitioned Lists/Main Menu/Prefab";
			
			GameObject Main_Menu_Ref =

				Object.Instantiate (
					
					Resources.Load (
						
						Path_of_Main_Menu_Prefab_Ref
					),
					
					Grand_Holder_Transform_Ref
				)

				as GameObject;
				
			// Renaming drops the "(Clone)" suffix that Instantiate adds to the copy's name.
			Main_Menu_Ref.name =

				"Main Menu";
		}
	}
}
