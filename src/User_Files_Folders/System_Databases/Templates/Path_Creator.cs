/*
 * Builds the system database path by appending a fixed file name, with a slash, to a folder path.
 */
namespace Assets.GameObjects.User_Files_Folders.System_Databases.Templates {
	internal class Path_Creator  {
		public Path_Creator () {

		}


		internal string Create_Path (string User_Files_Folder_Path_Ref) {
			return User_Files_Folder_Path_Ref + "/Database.db";
		}

	}
}
