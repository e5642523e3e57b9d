using Assets.GameObjects.SQLite.Connection.Templates;
using System;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates
{

    /// <summary>
    /// This script generates a name to apply to a singular object
    /// and also adds it to the names table.
    /// </summary>
    internal class Generator
    {
        private Connection Database_Connection_Reference;

        private string Materials_Table_Name_Reference;

        private string Names_Table_Name_Reference;


        /// <summary>
        /// This is a constructor of a name generator.
        /// </summary>
        /// <param name="Database_Connection_Reference">Parameter holds a reference
        /// to the database connection of a circuit.</param>
        /// <param name="Materials_Table_Name_Reference">Parameter holds a reference
        /// to the name of the table which records are materials of names.</param>
        /// <param name="Names_Table_Name_Reference">Parameter holds a reference
        /// to the name of the names table to which the generated name will record.</param>
        internal Generator(Connection Database_Connection_Reference,
            string Materials_Table_Name_Reference, string Names_Table_Name_Reference)
        {
            this.Database_Connection_Reference = Database_Connection_Reference;
            this.Materials_Table_Name_Reference = Materials_Table_Name_Reference;
            this.Names_Table_Name_Reference = Names_Table_Name_Reference;
        }


        /// <summary>
        /// This method generates a name to apply to a singular object and
        /// also adds it to the names table.
        /// </summary>
        /// <returns>
        /// Returns a generated name or returns an empty string if there is
        /// an issue on the name materials.
        /// </returns>
        internal string Generate_Name()
        {
            // Generated names take the form header + separator + number. For example, with header
            // "Gate", separator '-' and number 3, the name is "Gate-3".
            Row Name_Materials_Row_Ref = Get_Materials_From_Materials_Table();

            string Header_Value = Name_Materials_Row_Ref["Header_Value_Column"].ToString();
            char Separator = Convert.ToChar(Name_Materials_Row_Ref["Separator_Column"]);
            // The casts assume the materials columns come back as int.
            int Number = (int)(Name_Materials_Row_Ref["Number_Column"]);
            int Number_Max = (int)(Name_Materials_Row_Ref["Number_Max_Column"]);

            // Taken numbers are skipped upward from Number_Column until a free name is found or
            // Number_Max is reached.
            while (true)
            {
                string Generated_Name = Header_Value + Separator + Number;

                bool Is_Name_Existing = Check_Name_if_Exist_in_Names_Table(Generated_Name);

                if (!Is_Name_Existing)
                {
                    // At the maximum, the stored number is left at Number_Max instead of going
                    // past it. The next call then finds Number_Max taken and returns an empty
                    // string.
                    if (Number != Number_Max)
                    {
                        Number++;
                    }

                    // The stored number always points one past the name just given, so the next
                    // call starts its search there.
                    Update_Number_Record_in_Materials_Table(ref Number);

                    return Generated_Name;
                }
                else
                {
                    if (Number == Number_Max)
                    {
                        // An empty string means every number up to Number_Max is taken. Callers
                        // must treat it as a failure, not as a name.
                        return string.Empty;
                    }

                    Number++;
                }
            }
        }


        /// <summary>
        /// This method gets the materials from materials table.
        /// </summary>
        /// <returns>
        /// Returns the materials of a name.
        /// </returns>
        private Row Get_Materials_From_Materials_Table()
        {
            string Query_to_Execute = "Select * From " + Materials_Table_Name_Reference + ";";
            Row Name_Materials_Row_Ref =
                Database_Connection_Reference.Execute_Query_with_Return_Row_Ref(ref Query_to_Execute);

            return Name_Materials_Row_Ref;
        }


        /// <summary>
        /// This method checks a name if already exist in the names table.
        /// </summary>
        /// <param name="Name_Reference">Parameter holds a reference to a name
        /// to check.</param>
        /// <returns>
        /// Returns true if a name already exist and false otherwise.
        /// </returns>
        private bool Check_Name_if_Exist_in_Names_Table(string Name_Reference)
        {
            // Single quotes are doubled so that the name stays inside the SQL string literal.
            Name_Reference = (Name_Reference ?? string.Empty).Replace("'", "''");

            string Query_to_Execute = "Select Count(Name_Column) From " + Names_Table_Name_Reference +
                " Where Name_Column = '" + Name_Reference + "' Order by Name_Column asc Limit 1;";

            // Count is 0 or 1 here, and Convert.ToBoolean turns a nonzero count into true.
            bool Does_Name_Exist =
                Convert.ToBoolean(Database_Connection_Reference.
                Execute_Query_with_Return_Column_Ref(ref Query_to_Execute));

            return Does_Name_Exist;
        }


        /// <summary>
        /// This method updates the number record in the materials table.
        /// </summary>
        /// <param name="Number_Reference">Parameter holds a reference
        /// to the number record to update.</param>
        private void Update_Number_Record_in_Materials_Table(ref int Number_Reference)
        {
            // This update has no Where clause, so it writes to every row of the materials table.
            string Query_to_Execute = "Update " + Materials_Table_Name_Reference
                + " Set Number_Column = " + Number_Reference;

            Database_Connection_Reference.Execute_Query(ref Query_to_Execute);
        }
    }
}
