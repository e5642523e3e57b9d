/*
 * Writes the help center flag into Help_Center_Flag_Table. The statement has no WHERE clause, so
 * every row is set.
 */
using System;

using Assets.GameObjects.SQLite.Connection.Templates;


namespace Assets.GameObjects.Help_Center.Templates
{
    internal class Flag_Record_Updater
    {
        public Flag_Record_Updater()
        {

        }


        /// <summary>
        /// True becomes 1 and false becomes 0, giving "Update Help_Center_Flag_Table Set Flag =
        /// 1;".
        /// </summary>
        internal void Update(Connection System_Database_Connection_Ref, bool Flag)
        {
            //Get Query
            string Query = ("Update Help_Center_Flag_Table Set Flag = " + System.Convert.ToInt32(Flag) + ";");


            //Execute
            System_Database_Connection_Ref.Execute_Query(ref Query);
        }
    }
}
