using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates
{

    /// <summary>
    /// This script checks the availability of names to generate.
    /// </summary>
    internal class Availability_Checker
    {
        private Connection Database_Connection_Reference;

        private string Materials_Table_Name_Reference;


        /// <summary>
        /// This is a constructor of a name availability checker.
        /// </summary>
        /// <param name="Database_Connection_Reference">Parameter holds a reference
        /// to the database connection of a circuit.</param>
        /// <param name="Materials_Table_Name_Reference">Parameter holds a reference
        /// to the name of the table which records are materials of names.</param>
        internal Availability_Checker(Connection Database_Connection_Reference,
            string Materials_Table_Name_Reference)
        {
            this.Database_Connection_Reference = Database_Connection_Reference;
            this.Materials_Table_Name_Reference = Materials_Table_Name_Reference;
        }


        /// <summary>
        /// This method checks the availability of a name to generate.
        /// </summary>
        /// <param name="Objects_Count">Parameter holds a reference to the
        /// number of names in the materials table.</param>
        /// <returns></returns>
        internal bool Check_Name_Generator_Availability(int Objects_Count)
        {
            // Objects_Count is compared with Number_Max_Column only, not with how many numbers are
            // free. The cast assumes the column comes back as an int.
            int Materials_Table_Count = (int)Get_Number_Max_Record_in_Materials_Table();

            // Generation is available until the object count reaches the maximum. For example,
            // with a maximum of 99 and a count of 99 this returns false.
            return !(Materials_Table_Count == Objects_Count);
        }


        /// <summary>
        /// This method gets the number max record in the materials table.
        /// </summary>
        /// <returns>Returns a number max record.</returns>
        private object Get_Number_Max_Record_in_Materials_Table()
        {
            // Only the first row of the materials table is read, so the table is expected to hold
            // one row.
            string Query_to_Execute = "Select Number_Max_Column From " + Materials_Table_Name_Reference + ";";

            object Value =
                Database_Connection_Reference.Execute_Query_with_Return_Column_Ref(ref Query_to_Execute);

            return Value;
        }
    }
}
