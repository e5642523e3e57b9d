/*
 * Returns the user files folder path on Android external storage, asking the Android runtime for
 * the storage root through Unity's Java bridge.
 */
using System;
using UnityEngine;

namespace Assets.GameObjects.User_Files_Folders.Templates {
	internal class User_Files_Folder_w_Android_Platform_Path_Creator {
		public User_Files_Folder_w_Android_Platform_Path_Creator () {
			
		}
		internal string Create_Path () {

			// This code gets the android external storage path.

			AndroidJavaClass AJC_Reference = new AndroidJavaClass ("android.os.Environment");
			AndroidJavaObject AJO_Reference = AJC_Reference.CallStatic<AndroidJavaObject> ("getExternalStorageDirectory");
			string Android_External_Storage_Path = AJO_Reference.Call<string> ("getAbsolutePath");

			// The absolute path has no trailing slash, so the folder name begins with one, and
			// Path_Creator adds its own slash before the file name.
			Android_External_Storage_Path += "/My Circuit User Files Folder";

			return Android_External_Storage_Path;

		}
	}
}
