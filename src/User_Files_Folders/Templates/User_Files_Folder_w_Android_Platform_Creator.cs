/*
 * Sets up a new user files folder. It creates the directory, copies in the template system
 * database, and then creates the circuits files folder inside it.
 */
using System.IO;

using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.User_Files_Folders.Circuits_Files_Folders.Templates;

namespace Assets.GameObjects.User_Files_Folders.Templates {
	internal class User_Files_Folder_w_Android_Platform_Creator {
		public User_Files_Folder_w_Android_Platform_Creator () {
			
		}
		internal void Create (string Path_Reference) {

			// The directory must exist before the database copy writes into it, and
			// CreateDirectory does nothing when the directory is already there.
			Directory.CreateDirectory (Path_Reference);

			System_Database_w_Android_Platform_Creator 
			System_Database_w_Android_Platform_Creator_Ref = 
			new System_Database_w_Android_Platform_Creator ();

			System_Database_w_Android_Platform_Creator_Ref.Create (Path_Reference);

			Circuits_Files_Folder_w_Android_Platform_Creator 
			Circuits_Files_Folder_w_Android_Platform_Creator_Ref = 
			new Circuits_Files_Folder_w_Android_Platform_Creator ();

			Circuits_Files_Folder_w_Android_Platform_Creator_Ref.Create (Path_Reference);
		}
	}
}
