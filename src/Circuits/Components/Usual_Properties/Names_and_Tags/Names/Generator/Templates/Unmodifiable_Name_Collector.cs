using Assets.GameObjects.SQLite.Connection.Templates;
using System;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates
{

    /// <summary>
    /// This script collects an unmodifiable name to its materials.
    /// </summary>
    internal class Unmodifiable_Name_Collector
    {
        private Connection Database_Connection_Reference;

        private string Materials_Table_Name_Reference;


        /// <summary>
        /// This is a constructor of an unmodifiable name 
        /// collector.
        /// </summary>
        /// <param name="Database_Connection_Reference">Parameter holds a refence to
        /// the database connection of a cricuit.</param>
        /// <param name="Materials_Table_Name_Reference">Parameter holds a reference
        /// to the name of the table which records are materials of names.</param>
        internal Unmodifiable_Name_Collector(Connection Database_Connection_Reference,
            string Materials_Table_Name_Reference)
        {
            this.Database_Connection_Reference = Database_Connection_Reference;
            this.Materials_Table_Name_Reference = Materials_Table_Name_Reference;
        }


        /// <summary>
        /// This method collects an unmodifiable name to its materials.
        /// </summary>
        /// <param name="Name_Reference">Parameter holds a reference to
        /// an unmodifiable name to collect.</param>
        internal void Collect(string Name_Reference)
        {
            // The text after the last separator is taken as the number. If there is no separator,
            // LastIndexOf gives -1 and the whole name is used.
            char Separator = Convert.ToChar(Get_Separator_Record_from_Materials_Table());
            string Name_Number_Part =
                Name_Reference.Substring(Name_Reference.LastIndexOf(Separator) + 1);

            // The number text goes into the SQL unquoted, so it must be a plain integer.
            Update_Number_Column_Record_in_Materials_Table(Name_Number_Part);
        }


        /// <summary>
        /// This method gets the separator record from materials table.
        /// </summary>
        /// <returns>
        /// Returns the separator record.
        /// </returns>
        private object Get_Separator_Record_from_Materials_Table()
        {
            string Query_to_Execute = "Select Separator_Column From " +
              Materials_Table_Name_Reference;

            return Database_Connection_Reference.
                Execute_Query_with_Return_Column_Ref(ref Query_to_Execute);
        }


        /// <summary>
        /// This method updates the number column records in the materials table.
        /// </summary>
        /// <param name="Name_Number_Part_Reference">Parameter holds a reference to
        /// the name number part.</param>
        private void Update_Number_Column_Record_in_Materials_Table(string Name_Number_Part_Reference)
        {
            // The number is only lowered, never raised. Unlike the modifiable collector, this
            // update has no header filter.
            string Query_to_Execute = "Update " + Materials_Table_Name_Reference +
               " Set Number_Column = " + Name_Number_Part_Reference + " Where Number_Column > "
              + Name_Number_Part_Reference + ";";

            Database_Connection_Reference.Execute_Query(ref Query_to_Execute);
        }
    }
}
