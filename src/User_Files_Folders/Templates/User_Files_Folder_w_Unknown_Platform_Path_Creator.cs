/*
 * Chooses the user files folder path by runtime platform. It uses the Android path on Android and
 * a folder under StreamingAssets in the Windows editor, and it throws on any other platform.
 */
using System;
using UnityEngine;

namespace Assets.GameObjects.User_Files_Folders.Templates {
	internal class User_Files_Folder_w_Unknown_Platform_Path_Creator : User_Files_Folder_w_Android_Platform_Path_Creator {
		public User_Files_Folder_w_Unknown_Platform_Path_Creator () {
			
		}
		/// <summary>
		/// This method hides the base method rather than overriding it, so it runs only when called
		/// through this type. A reference typed as the Android creator gets the Android path.
		/// </summary>
		internal new string Create_Path () {

			switch (Application.platform) {
                case RuntimePlatform.Android:
                    return base.Create_Path();

                case RuntimePlatform.WindowsEditor:
				    return Application.dataPath + "/StreamingAssets/User Files Folder";

                default:
                    throw new Exception("Could not find the path of the user files folder because the platform is invalid");
			}
		}
	}
}
