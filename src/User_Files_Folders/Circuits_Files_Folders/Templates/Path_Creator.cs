/*
 * Appends "/Circuits Files Folder" to a user files folder path, so "X" becomes "X/Circuits Files
 * Folder".
 */
namespace Assets.GameObjects.User_Files_Folders.Circuits_Files_Folders
	.Templates
{	
	internal class Path_Creator
	{
		public Path_Creator ()
		{
			
		}
		
		internal string Create_Path 
		
		(
			string User_Files_Folder_Path_Ref
		)
		{
			return
			
			User_Files_Folder_Path_Ref + 

			"/Circuits Files Folder";
		}
	}
}
