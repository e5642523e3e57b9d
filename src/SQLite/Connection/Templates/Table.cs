/*
 * Keeps a query's rows in the order they were added, read by zero-based index.
 */
using System.Collections.Generic;

namespace Assets.GameObjects.SQLite.Connection.Templates
{
	internal class Table
	{
		private List <Row> 
			
			Rows_List_Reference;

		internal Table ()
		{
			Rows_List_Reference = new List <Row> ();
		}
		
		internal Row this [int Row_Index]
		{
			get
			{
				// An index outside 0 to count minus one throws ArgumentOutOfRangeException.
				return 

				Rows_List_Reference [ Row_Index ];
			}
		}

		internal int Get_Rows_List_Count ()
		{
			return Rows_List_Reference.Count;
		}

		internal void Add_Row (Row Row_Reference)
		{
			Rows_List_Reference.Add ( Row_Reference );
		}
	}
}
