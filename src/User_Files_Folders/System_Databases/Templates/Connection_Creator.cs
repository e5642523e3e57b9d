/*
 * Opens a connection to the system database file inside a given user files folder and returns it.
 * The caller then owns the connection and must close it.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.User_Files_Folders.System_Databases.Templates {
	internal class Connection_Creator {
		public Connection_Creator() {

		}
		internal Connection Create (string User_Files_Folder_Path_Reference) {

			Path_Creator System_Database_Path_Creator_Ref = new Path_Creator();

			string System_Database_Path_Reference =
			System_Database_Path_Creator_Ref.Create_Path(
				User_Files_Folder_Path_Reference);

			Connection System_Database_Connection_Ref = new Connection();

			// The path is passed by ref, so Open_Database can change only this local copy, and the
			// caller's string stays as it was.
			System_Database_Connection_Ref.Open_Database(
				ref System_Database_Path_Reference);

			return System_Database_Connection_Ref;

		}
	}
}
