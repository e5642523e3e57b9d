/*
 * Creates the circuits files folder inside the given user files folder, then has
 * First_Circuits_Databases_w_Android_Platform_Creator create the first circuits databases.
 */
using Assets.GameObjects.Circuits.Databases.Creators.Templates;
using System.IO;

namespace Assets.GameObjects.User_Files_Folders.Circuits_Files_Folders.Templates
{
	internal class Circuits_Files_Folder_w_Android_Platform_Creator
	{	
		public Circuits_Files_Folder_w_Android_Platform_Creator ()
		{
			
		}
		
		internal void Create 
		
		(
			string User_Files_Folder_w_Android_Platform_Path_Ref
		)
		{
			Path_Creator 
				
				Path_Creator_Reference =

			new Path_Creator ();

			string Path_Reference =
			
			Path_Creator_Reference

			.Create_Path 
			(
				User_Files_Folder_w_Android_Platform_Path_Ref
			);
			
			// CreateDirectory does nothing when the folder already exists, so repeated calls do
			// not throw for that reason.
			Directory.CreateDirectory (Path_Reference);
			
			First_Circuits_Databases_w_Android_Platform_Creator

			First_Circuits_Databases_w_Android_Platform_Creator_Reference =
			
			new First_Circuits_Databases_w_Android_Platform_Creator ();

			// The creator receives the user files folder path, not the circuits folder path built
			// above.
			First_Circuits_Databases_w_Android_Platform_Creator_Reference.Create 

			(
				User_Files_Folder_w_Android_Platform_Path_Ref
			);
		}
	}
}
