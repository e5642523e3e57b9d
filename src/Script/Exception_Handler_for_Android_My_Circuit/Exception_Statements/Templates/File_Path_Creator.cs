/*
 * Builds the exception statements file path by appending its file name to the user files folder
 * path from the base class.
 */
using Assets.GameObjects.User_Files_Folders.Templates;

namespace Assets.GameObjects.Script.Exception_Handler_for_Android_My_Circuit
	.Exception_Statements.Templates
{
	internal class File_Path_Creator : 
	
	User_Files_Folder_w_Android_Platform_Path_Creator
	{
		public File_Path_Creator ()
		{

		}

		internal string Create_Path ()
		{
			return 

			base.Create_Path () + "/Exception Statements File.txt";
		}
	}
}
