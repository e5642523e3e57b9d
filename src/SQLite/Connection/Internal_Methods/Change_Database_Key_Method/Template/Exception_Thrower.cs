/*
 * Turns SQLite result codes and an empty database handle into exceptions for the key-change path
 * of Connection. Change_Database_Key calls Try_to_Throw_Exception before its native call and
 * Try_to_Throw_Appropriate_Exception after it.
 */
using System;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.SQLite.Connection.Internal_Methods.Change_Database_Key_Method.Template
{
	internal class Exception_Thrower
	{
		public Exception_Thrower ()
		{

		}

		internal void Try_to_Throw_Appropriate_Exception
		
		(
			ref int Operation_Result_Reference
		)
		{
			// NOTADB, READONLY and CORRUPT get their own messages; any other code falls through to
			// the generic check below.
			switch (Operation_Result_Reference)
			{
				case Operation_Results_Enumerator.SQLITE_NOTADB :
				{
					throw new Exception (
					
						"Could not change the key of the file because it is not a database."
					);
				}

				case Operation_Results_Enumerator.SQLITE_READONLY :
				{
					throw new AccessViolationException (
					
						"The connection has no permission to modify the database."
					);
				}

				case Operation_Results_Enumerator.SQLITE_CORRUPT :
				{
					throw new Exception (
					
						"Could not change the key of the database because it is corrupted."
					);
				}

				default : break;
			}

			// Example: SQLITE_BUSY matches no case and is not SQLITE_OK, so it throws with its
			// number in the message.
			if (Operation_Result_Reference != Operation_Results_Enumerator.SQLITE_OK)
			{
				throw new Exception (

					"A exception was created because of variable Operation_Result with value " +

					Operation_Result_Reference
				);
			}
		}

		internal void Try_to_Throw_Exception
		
		(
			IntPtr Database_Reference
		)
		{
			if (Database_Reference == IntPtr.Zero)
			{
				throw new InvalidOperationException (
				
					"The connection has no database."
				);
			}
		}
	}
}
