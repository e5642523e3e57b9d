using Assets.GameObjects.SQLite.Connection.Templates;
using System.Text.RegularExpressions;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Templates
{

    /// <summary>
    /// This script validates old and proposed names of either a component or a wire.
    /// </summary>
    internal class Old_and_Proposed_Names_Validator
    {

        /// <summary>
        /// This method checks if old and proposed names are equal excluding
        /// casing.
        /// </summary>
        /// <param name="Old_Name_Reference">Parameter holds a reference to
        /// the old name.</param>
        /// <param name="Proposed_Name_Reference">Parameter holds a reference to
        /// the proposed name.</param>
        /// <returns>
        /// Returns true if the two compared names are equal and returns false otherwise.
        /// </returns>
        internal bool Check_if_Equals(string Old_Name_Reference, string Proposed_Name_Reference)
        {
            // The comparison ignores case. This means a rename that only changes letter case is
            // reported as equal.
            if (Old_Name_Reference.ToLower() == Proposed_Name_Reference.ToLower())
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// This method checks if a proposed name is empty.
        /// </summary>
        /// <param name="Proposed_Name_Reference">Parameter holds a reference to
        /// the proposed name to check.</param>
        /// <returns>
        /// Returns true if the proposed name is empty and returns false otherwise.
        /// </returns>
        internal bool Check_if_Empty(string Proposed_Name_Reference)
        {
            // Null counts as empty, so a null never reaches the regex check.
            return string.IsNullOrEmpty(Proposed_Name_Reference);
        }


        /// <summary>
        /// This method checks if a proposed name contains invalid characters.
        /// </summary>
        /// <param name="Proposed_Name_Reference">Parameter holds a reference to
        /// the proposed name to check.</param>
        /// <returns>Returns true if the proposed name contains invalid
        /// characters and returns false otherwise.
        /// </returns>
        internal bool Check_if_Contains_Invalid_Chars(string Proposed_Name_Reference)
        {
            // Only ASCII letters, digits, spaces and hyphens are allowed. At least one character
            // is required.
            return !Regex.IsMatch(Proposed_Name_Reference, @"^[A-Za-z0-9 -]+$");
        }


        /// <summary>
        /// This method checks if a proposed name has no duplicate in the names table.
        /// </summary>
        /// <param name="Proposed_Name_Reference">Parameter holds a reference to
        /// the proposed name to check.</param>
        /// <param name="Circuit_Database_Connection_Ref">Parameter holds a reference
        /// to the circuit database connection.</param>
        /// <returns>
        /// Returns false if the proposed name has duplicates and returns true otherwise.
        /// </returns>
        internal bool Check_If_Has_No_Duplicate(string Proposed_Name_Reference,
            Connection Circuit_Database_Connection_Ref)
        {
            Record_Count_Finder Record_Count_Finder_Ref = new Record_Count_Finder();
            // The count ignores case, matching the case-insensitive equality check above.
            int Record_Count = Record_Count_Finder_Ref.Find(Proposed_Name_Reference,
                Circuit_Database_Connection_Ref);

            // A count of exactly 1 means the name is already used. The query's Limit 1 leaves one
            // count row and does not cap the count.
            return !(Record_Count == 1);
        }
    }
}
