/*
 * Binds C# methods to entry points of SQLite's native C API in the sqlite3 library through
 * P/Invoke. A caller opens a database to get a handle and prepares a statement on that handle. It
 * then steps the statement and reads columns from the current row, finalizes the statement and
 * closes the handle. Most of these functions return SQLite result codes, which
 * Operation_Results_Enumerator names. Text, blobs and error messages come back as raw native
 * pointers, and the caller must marshal them into managed data.
 */
using System;
using System.Runtime.InteropServices;

namespace Assets.GameObjects.SQLite.Connection {
	internal static class External_Methods_Container {
		/// <summary>
		/// Writes the new connection handle to the out parameter, and the caller must pass that
		/// handle to Close_Database when finished.
		/// </summary>
		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_open")]
		internal static extern int Open_Database(string Database_Path, out IntPtr Database_Reference);

		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_close")]
		internal static extern int Close_Database(IntPtr Database_Reference);

		/// <summary>
		/// sqlite3_key and sqlite3_rekey exist only in SQLite builds with encryption support, and
		/// the length argument is a byte count.
		/// </summary>
		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_key")]
		internal static extern int Set_Database_Key(IntPtr Database_Reference, string Key, int Key_Length);

		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_rekey")]
		internal static extern int Change_Database_Key(IntPtr Database_Reference, string Key, int Key_Length);

		/// <summary>
		/// Passing a negative length makes SQLite read up to the first zero terminator. The last
		/// argument is where SQLite stores a pointer to the unused tail of the statement text, and
		/// IntPtr.Zero skips that.
		/// </summary>
		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_prepare_v2")]
		internal static extern int Prepare_Statement(IntPtr Database_Reference, string Statement, int Statement_Length, out IntPtr Prepared_Statement_Reference, IntPtr Uncompiled_Character_Pointer);

		/// <summary>
		/// Returns SQLITE_ROW while a result row is ready to read and SQLITE_DONE when the
		/// statement has finished, so callers call it repeatedly to walk the rows.
		/// </summary>
		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_step")]
		internal static extern int Evaluate_Statement(IntPtr Prepared_Statement_Reference);

		/// <summary>
		/// Releases a prepared statement; each prepared statement must be finalized before its
		/// connection closes.
		/// </summary>
		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_finalize")]
		internal static extern int Finalize_Statement(IntPtr Prepared_Statement_Reference);

		/// <summary>
		/// Returns a pointer to a UTF-8 message for the connection's most recent error. SQLite owns
		/// that memory, so the caller copies the text out and does not free it.
		/// </summary>
		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_errmsg")]
		internal static extern IntPtr Get_Error_Message_Pointer(IntPtr Database_Reference);

		/// <summary>
		/// Counts the result columns; the column index arguments below start at zero.
		/// </summary>
		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_column_count")]
		internal static extern int Get_Columns_Count(IntPtr Prepared_Statement_Reference);

		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_column_name")]
		internal static extern IntPtr Get_Column_Name_Reference(IntPtr Prepared_Statement_Reference, int Column_Index);

		/// <summary>
		/// Returns one of the type codes SQLITE_INTEGER through SQLITE_NULL for the value in the
		/// current row.
		/// </summary>
		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_column_type")]
		internal static extern int Get_Column_Type(IntPtr Prepared_Statement_Reference, int Column_Index);

		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_column_int")]
		internal static extern int Get_Column_Int(IntPtr Prepared_Statement_Reference, int Column_Index);

		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_column_double")]
		internal static extern double Get_Column_Double(IntPtr Prepared_Statement_Reference, int Column_Index);

		/// <summary>
		/// Text and blob pointers stay valid only until the next step, reset or finalize, so the
		/// data must be copied before stepping again.
		/// </summary>
		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_column_text")]
		internal static extern IntPtr Get_Column_Text_Pointer(IntPtr Prepared_Statement_Reference, int Column_Index);

		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_column_blob")]
		internal static extern IntPtr Get_Column_Blob_Pointer(IntPtr Prepared_Statement_Reference, int Column_Index);

		/// <summary>
		/// Gives the byte length of the value in a column; a blob pointer carries no length, so
		/// this is needed to copy it.
		/// </summary>
		[DllImportAttribute("sqlite3", EntryPoint = "sqlite3_column_bytes")]
		internal static extern int Get_Column_Blob_Value_Size(IntPtr Prepared_Statement_Reference, int Column_Index);
	}
}
