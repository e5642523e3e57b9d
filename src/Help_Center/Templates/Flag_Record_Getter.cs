/*
 * Reads the help center flag from the first row of Help_Center_Flag_Table through the given
 * connection. It returns the value unconverted, leaving conversion to the caller.
 */
using System;

using Assets.GameObjects.SQLite.Connection.Templates;


namespace Assets.GameObjects.Help_Center.Templates
{
    internal class Flag_Record_Getter
    {
        public Flag_Record_Getter()
        {

        }


        internal object Get(Connection System_Database_Connection_Ref)
        {
            //Get Query
            String Query = "Select Flag From Help_Center_Flag_Table Limit 1;";


            return System_Database_Connection_Ref.Execute_Query_with_Return_Column_Ref(ref Query);
        }
    }
}
