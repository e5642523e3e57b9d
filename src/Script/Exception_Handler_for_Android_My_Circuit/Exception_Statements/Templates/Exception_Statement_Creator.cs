/*
 * Formats an exception message and stack trace into a bordered text block and appends it to the
 * exception statements file.
 */
using System.IO;

namespace Assets.GameObjects.Script.Exception_Handler_for_Android_My_Circuit
	.Exception_Statements.Templates
{
	internal class Exception_Statement_Creator
	{
		public Exception_Statement_Creator ()
		{

		}

		internal void Create 
		
		(
			string Exception_Message_Reference, 
			
			string Stack_Trace_Report_Ref
		)
		{
			
			string Exception_Statement =

			"---------------------------\n" +
			"EXCEPTION STATEMENT\n\n" +

			"\t[Message]\n" +
			"\t" + Exception_Message_Reference + "\n\n" +

			"\t[Stack Trace Report]\n" +
			"\t" + Stack_Trace_Report_Ref + "\n\n" +
			
			"END OF EXCEPTION STATEMENT\n" +
			"---------------------------\n\n";
			
			File_Path_Creator 

				File_Path_Creator_Reference
			=

			new File_Path_Creator ();

			string Path_Reference =

			File_Path_Creator_Reference

			.Create_Path 
			();

			// AppendAllText creates the file when it is missing and otherwise adds to its end, so
			// each exception adds one more block.
			File.AppendAllText (

				Path_Reference, Exception_Statement
			);
		}
	}
}
