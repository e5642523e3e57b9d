/*
 * Reads the stored compatible app version string from the first row of
 * Databases_Compatible_App_Table through an open connection.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.User_Files_Folders.Databases.Compatible_My_Circuit.Version.Templates
{
	internal class String_Number_Record_Getter
	{
		public String_Number_Record_Getter ()
		{
			
		}

		internal string Get 
		
		(
			Connection System_Database_Connection_Ref
		)
		{
			string Get_Record_Query = 
			
				"Select Version_String_Number_Column " +

				"From Databases_Compatible_App_Table " +

				"Limit 1;";

			object Queried_Record_Object_Reference =

			System_Database_Connection_Ref
			
			.Execute_Query_with_Return_Column_Ref 
			(
				ref Get_Record_Query
			);

			// When the table has no row or the value is NULL, the query returns null and ToString
			// throws NullReferenceException.
			string Queried_Record_String_Reference =
			
				Queried_Record_Object_Reference

				.ToString ();

			return Queried_Record_String_Reference;
		}
	}
}
