using Assets.GameObjects.Circuits.Tools;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates
{

    /// <summary>
    /// This script collects a modifiable name to its materials to avoid
    /// applying it to a new name generation.
    /// </summary>
    internal class Modifiable_Name_Collector
    {
        private Connection Database_Connection_Reference;

        private string Materials_Table_Name_Reference;


        /// <summary>
        /// This is a constructor of a modifiable name collector.
        /// </summary>
        /// <param name="Database_Connection_Reference">Parameter holds a reference
        /// to the database connection of a circuit.</param>
        /// <param name="Materials_Table_Name_Reference">Parameter holds a reference
        /// to the name of the table which records are materials of names.</param>
        internal Modifiable_Name_Collector(Connection Database_Connection_Reference,
            string Materials_Table_Name_Reference)
        {
            this.Database_Connection_Reference = Database_Connection_Reference;
            this.Materials_Table_Name_Reference = Materials_Table_Name_Reference;
        }


        /// <summary>
        /// This method collects a modifiable name to its materials.
        /// </summary>
        /// <param name="Name_Reference">Parameter holds a reference to
        /// a name to collect.</param>
        internal void Collect(string Name_Reference)
        {
            // Names are split on the separator that is stored in the materials table, the same one
            // Generator uses.
            char Separator = Convert.ToChar(Get_Separator_Record_from_Materials_Table());

            var Name_Parts = Name_Reference.Split(Separator);

            bool Are_Name_Parts_Okay = Validate_Name_Parts(Name_Parts);

            if (!Are_Name_Parts_Okay)
            {
                // Names that do not have the generated form leave the materials untouched. This
                // covers user-chosen names such as "My Gate".
                return;
            }

            // Freeing a lower number moves the next-number pointer back down, so that number is
            // handed out again.
            Update_Number_Column_Record_in_Materials_Table(Name_Parts);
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
        /// This method validates name parts.
        /// </summary>
        /// <param name="Name_Parts_Array_Ref">Parameter holds a reference
        /// to the name parts array.</param>
        /// <returns>
        /// Returns true if name parts are okay and false otherwise.
        /// </returns>
        private bool Validate_Name_Parts(string[] Name_Parts_Array_Ref)
        {
            // Exactly one separator is required. For example, "Gate-3" passes, while "Gate-3-1"
            // and "Gate" fail.
            if ((Name_Parts_Array_Ref.Length != 2))
            {
                return false;
            }

            if ((Name_Parts_Array_Ref[1] == string.Empty))
            {
                return false;
            }

            String_Non_Digit_Finder String_Non_Digit_Finder_Ref = new String_Non_Digit_Finder();
            bool Does_Number_contains_any_non_digit =
                String_Non_Digit_Finder_Ref.Find_Non_Digit(Name_Parts_Array_Ref[1]);

            if (Does_Number_contains_any_non_digit)
            {
                return false;
            }

            // This check runs only after digits-only is confirmed, but a very long digit string
            // can still overflow Convert.ToInt32.
            int Number = Convert.ToInt32(Name_Parts_Array_Ref[1]);

            // Zero is rejected because generated numbers are never written back as 0 by this path.
            if (Number == 0)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// This method updates the number column records in the materials table.
        /// </summary>
        /// <param name="Name_Parts_Array_Ref">Parameter holds a reference to the
        /// name parts array.</param>
        private void Update_Number_Column_Record_in_Materials_Table(string[] Name_Parts_Array_Ref)
        {
            // The number is only lowered, never raised, and only for the matching header. For
            // example, if "Gate-3" is freed while Number_Column is 7, the column becomes 3. If it
            // is 2, it stays 2.
            string Query_to_Execute = "Update " + Materials_Table_Name_Reference +
                " Set Number_Column = " + Name_Parts_Array_Ref[1] + " Where Number_Column > "
              + Name_Parts_Array_Ref[1] +
                " And Header_Value_Column = '" + Name_Parts_Array_Ref[0].Replace("'", "''") + "';";

            Database_Connection_Reference.Execute_Query(ref Query_to_Execute);
        }
    }
}
