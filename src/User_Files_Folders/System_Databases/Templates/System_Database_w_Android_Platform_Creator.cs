/*
 * Copies the template database packaged inside the Android app into the user files folder, where
 * it becomes the system database.
 */
using System.IO;
using UnityEngine;

namespace Assets.GameObjects.User_Files_Folders.System_Databases.Templates {
	internal class System_Database_w_Android_Platform_Creator {

		public System_Database_w_Android_Platform_Creator() {
			
		}

		internal void Create(string User_Files_Folder_w_Android_Platform_Path_Ref) {
			Path_Creator Path_Creator_Ref = new Path_Creator();
			string Launching_Path = Path_Creator_Ref.Create_Path(User_Files_Folder_w_Android_Platform_Path_Ref);

			Template_DB_w_Android_Platform_Path_Creator
			Path_Creator_Ref_2 = new Template_DB_w_Android_Platform_Path_Creator();

			string Resource_Path =Path_Creator_Ref_2.Create_Path();

			// WWW can read through the jar URL into the app package, which plain file IO cannot
			// open.
			WWW WWW_Reference = new WWW(Resource_Path);

			// This empty loop blocks the calling thread until the read has finished.
			while (!WWW_Reference.isDone) {
				
			};
				
			// FileMode.CreateNew throws if a database file already exists at this path, so an
			// existing database is never overwritten here.
			FileStream FileStream_Ref = new FileStream(
				Launching_Path,
				FileMode.CreateNew,
				FileAccess.Write,
				FileShare.None);

			FileStream_Ref.Write(
				WWW_Reference.bytes, 
				0, 
				WWW_Reference.bytes.Length);

			FileStream_Ref.Close();

		}
	}
}
