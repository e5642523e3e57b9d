/*
 * Writes a version string into Databases_Compatible_App_Table; with no Where clause, every row of
 * the table receives it.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.User_Files_Folders.Databases.Compatible_My_Circuit.Version.Templates
{
	internal class String_Number_Record_Updater
	{
		public String_Number_Record_Updater ()
		{
			
		}

		internal void Update 
		
		(
			string String_Number_Reference, 
			
			Connection System_Database_Connection_Ref
		)
		{
			// Null becomes an empty string and each quote is doubled, so 1'2 is written as '1''2'
			// in the SQL.
			string Escaped_String_Number_Reference =

				(String_Number_Reference ?? "")

				.Replace ("'", "''");

			string Update_Record_Query =

				"Update Databases_Compatible_App_Table " +

				"Set Version_String_Number_Column = " +

				"'" +

				Escaped_String_Number_Reference +

				"'" +

				";";

			System_Database_Connection_Ref
			
			.Execute_Query (
				
				ref Update_Record_Query
			);
		}
	}
}
