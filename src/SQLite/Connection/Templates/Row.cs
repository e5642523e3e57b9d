/*
 * Holds one result row as a map from column name to value, with null for SQL NULL. Columns are
 * looked up by exact name.
 */
using System.Collections.Generic;

namespace Assets.GameObjects.SQLite.Connection.Templates
{
	internal class Row
	{
		private Dictionary <string, object>
			
			Columns_Dictionary_Reference;
			
		internal Row()
		{
			Columns_Dictionary_Reference =

			new Dictionary <string, object> ();
		}

		internal int Get_Columns_Count ()
		{
			return Columns_Dictionary_Reference.Count;
		}

		internal void Add_Column (

			ref string Column_Name, object Column_Reference
		)
		{
			Columns_Dictionary_Reference.Add

			(
				Column_Name, Column_Reference
			);
		}

		internal object this[string Column_Name]
		{
			get
			{
				// An unknown name throws KeyNotFoundException rather than returning null.
				return Columns_Dictionary_Reference [ Column_Name ];
			}
		}
	}
}
