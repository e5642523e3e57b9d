/*
 * Builds the user-facing text that lists the database updates still pending. It reads the stored
 * compatible app version from the system database and turns it into a date-like integer. It then
 * appends the detail block for each cutoff that this number falls below, so older databases list
 * more updates.
 */
using Assets.GameObjects.User_Files_Folders.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.User_Files_Folders.Databases.Compatible_My_Circuit.Version.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Version.Template;

using System;

namespace Assets.GameObjects.User_Files_Folders.Databases.Updater.Updates_Details.Templates {
	internal static class Complete_Detail_Creator {
		/// <summary>
		/// Opens and closes its own connection, so callers do not have to supply one.
		/// </summary>
		internal static string Create () {

			User_Files_Folder_w_Android_Platform_Path_Creator 
			User_Files_Folder_Path_Creator_Reference = 
			new User_Files_Folder_w_Android_Platform_Path_Creator();

			string User_Files_Folder_Path_Reference = User_Files_Folder_Path_Creator_Reference.Create_Path();

			Connection_Creator 
			System_Database_Connection_Creator_Ref = new Connection_Creator();

			Connection System_Database_Connection_Ref =
			System_Database_Connection_Creator_Ref.Create(User_Files_Folder_Path_Reference);

			String_Number_Record_Getter 
			Dtbs_Cmptble_App_Vrsn_Str_Num_Rcrd_Getter_Ref =
			new String_Number_Record_Getter ();

			string Databases_Compatible_App_Version_Number_Reference = Dtbs_Cmptble_App_Vrsn_Str_Num_Rcrd_Getter_Ref.Get(
				System_Database_Connection_Ref);

			// The connection closes right after the single read, and the rest of the method works
			// only on the string.
			System_Database_Connection_Ref.Close_Database();

			string Complete_Detail_Reference = 
			"* Here are the details of the updates that will be applied to your databases : " +
			Environment.NewLine + 
			Environment.NewLine;

			// The stored dotted version becomes an integer; for example, 2018.06.01 gives
			// 20180601.
			int Databases_Compatible_App_Version_Integer_Number_Ref = String_Number_Converter.Convert_to_Integer_Number(Databases_Compatible_App_Version_Number_Reference);

            int Comparison_Version_Number_Ref = 20180601;

			// The two strict comparisons are independent. A stored 20180601 skips the first block
			// but still gets the 20180801 block, and any value below 20180601 gets both blocks in
			// that order.
			if (Databases_Compatible_App_Version_Integer_Number_Ref < Comparison_Version_Number_Ref) {
				Complete_Detail_Reference += Incomplete_Details_Container.Dbs_w_App_w_ver_lss_thn_20180601_Updts_Dtls_Ref;
			};

            Comparison_Version_Number_Ref = 20180801;

            if (Databases_Compatible_App_Version_Integer_Number_Ref < Comparison_Version_Number_Ref) {
                Complete_Detail_Reference += Incomplete_Details_Container.Dbs_w_App_w_ver_lss_thn_20180801_Updts_Dtls_Ref;
            };

            // If the stored version is at or above both cutoffs, only the heading followed by two
            // line breaks is returned.
            return Complete_Detail_Reference;
		}
	}
}
