/*
 * Wraps one native SQLite database handle: it opens an existing file, sets or changes its key,
 * runs statements and copies results into Table, Row or plain objects. The four Execute_Query
 * methods each check that a handle is open, prepare the statement, step it and finalize it. The
 * handle field is the only state shared between calls. IntPtr.Zero means no database is open, and
 * Close_Database resets the handle to that value unless the close reports busy, so the same
 * instance can open another file.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using Assets.GameObjects.SQLite.Connection.Internal_Methods.Change_Database_Key_Method.Template;

namespace Assets.GameObjects.SQLite.Connection.Templates
{
	internal class Connection
	{
		/// <summary>
		/// Native database handle; it stays IntPtr.Zero until Open_Database succeeds and is reset
		/// by Close_Database.
		/// </summary>
		private IntPtr 
			
			Database_Reference;
			
		public Connection ()
		{

		}

		/// <summary>
		/// Opens an existing file and stores the handle that every later call on this instance
		/// uses.
		/// </summary>
		internal void Open_Database

		(
			ref string Database_Path_Reference
		)
		{
			// Only one database per instance: a second open without a close throws before the
			// handle is touched.
			if (Database_Reference != IntPtr.Zero)
			{
				throw new Exception (

					"The connection has already opened a database so it " +

					"can't handle multiple databases at the same time."
				);
			}

			// A missing path throws here, before the native open is reached.
			if (!File.Exists (Database_Path_Reference))
			{
				throw new FileNotFoundException (

					"There is no file at " +
					
					Database_Path_Reference
				);
			}

			int Open_Operation_Result_Reference =

			External_Methods_Container

			.Open_Database
			(
				Database_Path_Reference, out Database_Reference
			);

			if (Open_Operation_Result_Reference != Operation_Results_Enumerator.SQLITE_OK)
			{
				throw new Exception (

					"Could not open the database at path " +

					Database_Path_Reference
				);
			}
		}

		internal void Close_Database ()
		{
			if (Database_Reference == IntPtr.Zero)
			{
				throw new InvalidOperationException (

					"The connection has no database."
				);
			}

			int Close_Operation_Result_Reference =

			External_Methods_Container

			.Close_Database 
			(
				Database_Reference
			);

			// Only SQLITE_BUSY throws and leaves the handle in place; any other result, OK or not,
			// goes on to clear it.
			if (Close_Operation_Result_Reference == Operation_Results_Enumerator.SQLITE_BUSY)
			{
				throw new Exception (

					"Could not close the database because the connection is " +

					"still busy."
				);
			}

			// Clearing the handle lets Open_Database run again on this instance.
			Database_Reference = IntPtr.Zero;
		}

		internal void Set_Database_Key

		(
			ref string Key_Reference
		)
		{
			if (Database_Reference == IntPtr.Zero)
			{
				throw new InvalidOperationException (

					"The connection has no database."
				);
			}

			// The returned code is discarded, so this method throws only when no database is open.
			// The length passed is the string's character count.
			int _ =

			External_Methods_Container

			.Set_Database_Key

			(
				Database_Reference,

				Key_Reference,

				Key_Reference.Length
			);
		}

		internal void Change_Database_Key 

		(
			ref string Key_Reference
		)
		{
			// Both checks use one thrower: the handle check runs before the native call, and the
			// result mapping runs after it.
			Exception_Thrower 
				
				Exception_Thrower_Reference

			 = new Exception_Thrower ();

			Exception_Thrower_Reference

			.Try_to_Throw_Exception 
			(
				Database_Reference
			);

			// The key and its character count go to the native call as they are; for "abc" the
			// length is 3.
			int Key_Change_Operation_Result =

			External_Methods_Container

			.Change_Database_Key 
			(
			 	Database_Reference, Key_Reference, Key_Reference.Length
			);
			
			Exception_Thrower_Reference
			
			.Try_to_Throw_Appropriate_Exception

			(

				ref Key_Change_Operation_Result
			);
		}

		private void Prepare_Statement 
		
		(
			ref string Query_Reference, out IntPtr 
			
				Prepared_Statement_Reference
		)
		{
			// A negative length lets the native side read the query up to its terminator.
			int Statement_Preparation_Result =

			External_Methods_Container

			.Prepare_Statement
			(
				Database_Reference,

				Query_Reference,

				-1,

				out Prepared_Statement_Reference,

				IntPtr.Zero
			);

			// On failure the exception text is the error message read through the database handle
			// and converted with PtrToStringAnsi.
			if (Statement_Preparation_Result != Operation_Results_Enumerator.SQLITE_OK)
			{
				IntPtr Error_Message_Pointer =

				External_Methods_Container

				.Get_Error_Message_Pointer
				(
					Database_Reference
				);

				string Error_Message =

				Marshal.PtrToStringAnsi (

					Error_Message_Pointer
				);

				throw new Exception (

					Error_Message
				);
			}
		}

		/// <summary>
		/// Releases a prepared statement. Every query method calls this after stepping, and any
		/// result other than SQLITE_OK throws.
		/// </summary>
		private void Finalize_Statement 
		
		(
			IntPtr Prepared_Statement_Reference
		)
		{
			int Statement_Finalization_Result =

			External_Methods_Container

			.Finalize_Statement 
			(

				Prepared_Statement_Reference
			);

			if (Statement_Finalization_Result != Operation_Results_Enumerator.SQLITE_OK)
			{
				throw new Exception (

					"Could not finalize SQL statement."

				);
			}
		}

		/// <summary>
		/// Runs a statement that returns no rows: it is stepped once and must end with SQLITE_DONE.
		/// A query that yields a row gets SQLITE_ROW instead and throws here, after the statement
		/// has been finalized.
		/// </summary>
		internal void Execute_Query
		(
			ref string Query_Reference
		)
		{
			if (Database_Reference == IntPtr.Zero)
			{
				throw new Exception (

					"The connection has no database."
				);
			}

			Prepare_Statement

			(
				
				ref Query_Reference,

				out IntPtr Prepared_Statement_Reference
			);

			int Evaluation_Result = 

			External_Methods_Container

			.Evaluate_Statement 
			(

				Prepared_Statement_Reference
			);

			// Finalizing before the result check releases the statement even when the method then
			// throws.
			Finalize_Statement 
			(
				Prepared_Statement_Reference
			);

			if (Evaluation_Result != Operation_Results_Enumerator.SQLITE_DONE)
			{
				throw new Exception (

					"Could not execute SQL statement."
				);
			}
		}

		/// <summary>
		/// Returns every row of a query as a Table, or null when the query yields no row at all,
		/// rather than an empty Table.
		/// </summary>
		internal Table Execute_Query_with_Return_Table_Ref

		(
			ref string Query_Reference
		)
		{
			if (Database_Reference == IntPtr.Zero)
			{
				throw new Exception (

					"The connection has no database."
				);
			}

			Prepare_Statement

			(

				ref Query_Reference, 
					
				out IntPtr Prepared_Statement_Reference
			);

			Table Return_Table_Reference;

			// The finally block finalizes the statement even when reading a row throws, for
			// example on an unknown column type or a duplicate column name.
			try
			{
				Find_Return_Table

				(
					out Return_Table_Reference, 

					Prepared_Statement_Reference
				);
			}
			finally
			{
				Finalize_Statement 

				(
					Prepared_Statement_Reference
				);
			}

			return Return_Table_Reference;
		}

		/// <summary>
		/// Steps the statement until it stops yielding rows, building one Row per step, with column
		/// names read once from the first row.
		/// </summary>
		private void Find_Return_Table

		(
			out Table Table_Reference, IntPtr Prepared_Statement_Reference
		)
		{
			int Evaluation_Result =

			External_Methods_Container

			.Evaluate_Statement 
			(

				Prepared_Statement_Reference
			);


			// An empty result, or a failed first step, leaves the table null; the caller returns
			// that null as it is.
			if (Evaluation_Result != Operation_Results_Enumerator.SQLITE_ROW)
			{
				Table_Reference = null;

				return;
			}

			Table_Reference = new Table ();

			// Column metadata is read after the first row arrives; each row then reads its own
			// types again.
			Initialize_new_Columns_Properties_Holder 

			(
				out Columns_Properties_Holder Columns_Properties_Holder_Ref,

				Prepared_Statement_Reference
			);

			Initialize_and_Populate_new_Row 

			(
				out Row First_Row_Reference, 
				
				Columns_Properties_Holder_Ref,
				
				Prepared_Statement_Reference
			);
		
			Table_Reference.Add_Row ( First_Row_Reference );

			// A query giving three rows steps four times: three SQLITE_ROW results, each added as
			// a row, then a final code that ends the loop.
			Evaluation_Result =

			External_Methods_Container

			.Evaluate_Statement 
			(

				Prepared_Statement_Reference
			);

			// Any code other than SQLITE_ROW ends the loop, whether it is DONE or an error, and
			// the rows read so far are kept.
			while ( Evaluation_Result == Operation_Results_Enumerator.SQLITE_ROW )
			{
				Initialize_and_Populate_new_Row 

				(
					out Row Row_Reference, 
					
					Columns_Properties_Holder_Ref,
						
					Prepared_Statement_Reference
				);

				Table_Reference.Add_Row ( Row_Reference );
			
				Evaluation_Result =

				External_Methods_Container

				.Evaluate_Statement 
				(

					Prepared_Statement_Reference
				);
			}
		}

		/// <summary>
		/// Column types come from the current row; Initialize_and_Populate_new_Row reads them again
		/// for each later row, as a column that is NULL in one row may hold a value in the next.
		/// </summary>
		private void Initialize_new_Columns_Properties_Holder 
		
		(
			out Columns_Properties_Holder 
			
				Columns_Properties_Holder_Reference,
			
			IntPtr Prepared_Statement_Reference
		)
		{
			Columns_Properties_Holder_Reference = 

			new Columns_Properties_Holder ();

			// The column count sizes both arrays, so index i in Names and Types always refers to
			// the same result column.
			Columns_Properties_Holder_Reference.Count =

			External_Methods_Container

			.Get_Columns_Count 
			(
				Prepared_Statement_Reference
			);

			Columns_Properties_Holder_Reference.Names = 
			
			new string [ Columns_Properties_Holder_Reference.Count ];
				
			Columns_Properties_Holder_Reference.Types = 

			new int [ Columns_Properties_Holder_Reference.Count ];
				
			for 

			(
				int Columns_Iterator = 0; 
				
				Columns_Iterator < Columns_Properties_Holder_Reference.Count;
				
				Columns_Iterator ++
			
			)
			{
				// Names are read only here and are reused for every later row of the same
				// statement.
				IntPtr Column_Name_Reference =

				External_Methods_Container

				.Get_Column_Name_Reference 
				(
					Prepared_Statement_Reference,

					Columns_Iterator
				);

				string Column_Name_String =

				Marshal.PtrToStringAnsi 
				
				(
					Column_Name_Reference
				);

				Columns_Properties_Holder_Reference.Names

				[
					Columns_Iterator
				]

				= 

				Column_Name_String;

				int Column_Type =

				External_Methods_Container

				.Get_Column_Type 
				(
					Prepared_Statement_Reference, 
					
					Columns_Iterator
				);

				Columns_Properties_Holder_Reference.Types
				
				[
					Columns_Iterator
				]

				= 

				Column_Type;
			}
		}

		/// <summary>
		/// Builds one Row from the current step, keyed by the names stored in the holder. Each
		/// column's type is refreshed in the holder before the value is read, so the holder's Types
		/// always describe the row most recently read.
		/// </summary>
		private void Initialize_and_Populate_new_Row

		(
			out Row Row_Reference,

			Columns_Properties_Holder Columns_Properties_Reference,

			IntPtr Prepared_Statement_Reference
		)
		{
			Row_Reference = new Row ();

			for 
			
			(
				int Columns_Iterator = 0;

				Columns_Iterator < Columns_Properties_Reference.Count;

				Columns_Iterator ++
			
			)
			{
				// Example: if column 0 was NULL (5) in the first row and holds an integer now, its
				// stored type becomes 1 before the value is read.
				Columns_Properties_Reference.Types

				[
					Columns_Iterator
				]

				=

				External_Methods_Container

				.Get_Column_Type 
				(
					Prepared_Statement_Reference, 
					
					Columns_Iterator
				);

				// A column type of 5 (NULL) gives a null value.
				Find_Not_Null_Column

				(
					out object Not_Null_Colum_Reference,

					ref Columns_Properties_Reference.Types

					[
						Columns_Iterator
					]

					,

					ref Columns_Iterator,

					Prepared_Statement_Reference
				);

				// Add_Column uses Dictionary.Add, so two result columns with the same name, as in
				// "Select a, a From t", throw ArgumentException on the second.
				Row_Reference.Add_Column

				(
					ref

					Columns_Properties_Reference.Names

					[
						Columns_Iterator
					]

					, 

					Not_Null_Colum_Reference
				);
			}
		}

		/// <summary>
		/// Reads one value by its SQLite type code: 1 integer, 2 float, 3 text, 4 blob, 5 null;
		/// anything else throws.
		/// </summary>
		private void Find_Not_Null_Column

		(
			out object Column_Reference, 
			
			ref int Column_Type_Reference, 
			
			ref int Column_Index_Reference,
			
			IntPtr Prepared_Statement_Reference
		)
		{
			switch ( Column_Type_Reference )
			{
				case Operation_Results_Enumerator.SQLITE_INTEGER :
				{
					Column_Reference =

					External_Methods_Container

					.Get_Column_Int 
					(
						Prepared_Statement_Reference, 

						Column_Index_Reference
					);

					break;
				}

				case Operation_Results_Enumerator.SQLITE_FLOAT :
				{
					Column_Reference =

					External_Methods_Container

					.Get_Column_Double 
					(
						Prepared_Statement_Reference, 

						Column_Index_Reference
					);

					break;
				}

				case Operation_Results_Enumerator.SQLITE_TEXT :
				{
					IntPtr Column_Text_Pointer =

					External_Methods_Container

					.Get_Column_Text_Pointer 
					(
						Prepared_Statement_Reference,

						Column_Index_Reference
					);
					
					// Text is converted with PtrToStringAnsi, which reads up to the first zero
					// byte.
					Column_Reference =

					Marshal.PtrToStringAnsi 
					(
						Column_Text_Pointer
					);

					break;
				}

				case Operation_Results_Enumerator.SQLITE_BLOB :
				{
					IntPtr Column_Blob_Pointer =

					External_Methods_Container

					.Get_Column_Blob_Pointer 
					(
						Prepared_Statement_Reference, 

						Column_Index_Reference
					);

					// The bytes are copied into a managed array of Column_Blob_Size bytes, so the
					// value stays valid after the statement is finalized.
					int Column_Blob_Size =

					External_Methods_Container

					.Get_Column_Blob_Value_Size 
					(
						Prepared_Statement_Reference,

						Column_Index_Reference
					);

					byte [] Blob = 

					new byte [ Column_Blob_Size ];
					
					Marshal.Copy 
					(
						Column_Blob_Pointer,

						Blob, 

						0, 

						Column_Blob_Size
					);

					Column_Reference = Blob;

					break;
				}

				case Operation_Results_Enumerator.SQLITE_NULL :
				{
					Column_Reference = null;

					break;
				}

				default :
				{
					throw new Exception (

						"Could not find the column because the type " +

						"of it is unknown."
					);
				}
			}
		}

		/// <summary>
		/// Returns only the first row of a query, or null when the first step yields no row; later
		/// rows are never stepped.
		/// </summary>
		internal Row Execute_Query_with_Return_Row_Ref

		(
			ref string Query_Reference
		)
		{
			if (Database_Reference == IntPtr.Zero)
			{
				throw new Exception (

					"The connection has no database."
				);
			}

			Prepare_Statement

			(

				ref Query_Reference, 
				
				out IntPtr Prepared_Statement_Reference
			);

			int Evaluation_Result =

			External_Methods_Container

			.Evaluate_Statement
			(
				Prepared_Statement_Reference
			);

			Row Return_Row_Reference;

			try
			{
				if (Evaluation_Result == Operation_Results_Enumerator.SQLITE_ROW)
				{
					Initialize_and_Populate_new_Row

					(
						out Return_Row_Reference,

						Prepared_Statement_Reference
					);
				}

				else
				{
					Return_Row_Reference = null;
				}
			}
			finally
			{
				Finalize_Statement

				(
					Prepared_Statement_Reference
				);
			}

			return Return_Row_Reference;
		}

		/// <summary>
		/// Builds a Row without a holder, reading the count, each name and each type straight from
		/// the statement for this one row.
		/// </summary>
		private void Initialize_and_Populate_new_Row 

		(
			out Row Row_Reference, IntPtr Prepared_Statement_Reference
		)
		{
			Row_Reference = new Row ();

			int Columns_Count =

			External_Methods_Container

			.Get_Columns_Count 
			(
				Prepared_Statement_Reference
			);

			for 
			
			(
				int Column_Iterator = 0;

				Column_Iterator < Columns_Count;
				
				Column_Iterator ++
			
			)
			{
				int Column_Type =

				External_Methods_Container

				.Get_Column_Type 
				(
					Prepared_Statement_Reference,

					Column_Iterator
				);

				IntPtr Column_Name_Reference =

				External_Methods_Container

				.Get_Column_Name_Reference 
				(
					Prepared_Statement_Reference,

					Column_Iterator
				);

				string Column_Name_String =

				Marshal.PtrToStringAnsi 
				
				(
					Column_Name_Reference
				);

				Find_Not_Null_Column
				
				(
					out object Not_Null_Column_Reference,

					ref Column_Type,

					ref Column_Iterator,

					Prepared_Statement_Reference
				);

				Row_Reference.Add_Column
				
				(
					ref Column_Name_String,
					
					Not_Null_Column_Reference
				);
			}
		}

		/// <summary>
		/// Returns the first column of the first row, or null when the query returns no rows or the
		/// value is NULL.
		/// </summary>
		internal object Execute_Query_with_Return_Column_Ref

		(
			ref string Query_Reference
		)
		{
			if (Database_Reference == IntPtr.Zero)
			{
				throw new Exception (

					"The connection has no database."
				);
			}

			Prepare_Statement

			(

				ref Query_Reference,
				
				out IntPtr Prepared_Statement_Reference
			);

			int Evaluation_Result =

			External_Methods_Container

			.Evaluate_Statement
			(
				Prepared_Statement_Reference
			);

			object Return_Column_Reference;

			try
			{
				if (Evaluation_Result == Operation_Results_Enumerator.SQLITE_ROW)
				{	
					// Column_Index is a local because Find_Not_Null_Column takes the index by ref;
					// 0 picks the first column.
					int Column_Index = 0;
					
					int Column_Type =

					External_Methods_Container

					.Get_Column_Type 
					(
						Prepared_Statement_Reference, Column_Index
					);

					Find_Not_Null_Column
				
					(
						out Return_Column_Reference,

						ref Column_Type,
					
						ref Column_Index,

						Prepared_Statement_Reference
					);
				}

				else
				{
					Return_Column_Reference = null;
				}
			}
			finally
			{
				Finalize_Statement 
			
				(
					Prepared_Statement_Reference
				);
			}

			return Return_Column_Reference;
		}

		/// <summary>
		/// Splits a script on semicolons and runs each non-blank piece through Execute_Query, in
		/// order.
		/// </summary>
		internal void Execute_Script (ref string Script_Reference)
		{
			// The split is purely textual: every ';' ends a piece, wherever it appears. Example:
			// "A;B;" gives "A", "B" and an empty piece.
			string [] Each_Query =

			Script_Reference.Split 
			(
				new char [] { ';' }
			);
			
			// Each piece produced by the split is visited once.
			for 
			(
				int Each_Query_Iterator = 0; 
				
				Each_Query_Iterator < Each_Query.Length;
				
				Each_Query_Iterator ++
			)
			{
				string Each_Query_Reference = 
				
				Each_Query [ Each_Query_Iterator ];

				// Empty or whitespace-only pieces, such as after a trailing semicolon, are skipped.
				if (string.IsNullOrWhiteSpace (Each_Query_Reference))
				{
					continue;
				}

				// Each piece must finish with SQLITE_DONE. A piece that throws stops the script,
				// and the later pieces do not run.
				Execute_Query (

					ref Each_Query_Reference
				);
			}
		}
	}
}
