using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates
{

    /// <summary>
    /// This script collects unmodifiable names to their materials.
    /// </summary>
    internal class Unmodifiable_Names_Collector
    {
        private Connection Database_Connection_Reference;

        private string Materials_Table_Name_Reference;


        /// <summary>
        /// This is a constructor of an unmodifiable names 
        /// collector.
        /// </summary>
        /// <param name="Database_Connection_Reference">Parameter holds a refence to
        /// the database connection of a cricuit.</param>
        /// <param name="Materials_Table_Name_Reference">Parameter holds a reference
        /// to the name of the table which records are materials of names.</param>
        internal Unmodifiable_Names_Collector(Connection Database_Connection_Reference,
            string Materials_Table_Name_Reference)
        {
            this.Database_Connection_Reference = Database_Connection_Reference;
            this.Materials_Table_Name_Reference = Materials_Table_Name_Reference;
        }


        /// <summary>
        /// This method collects unmodifiable names to their materials.
        /// </summary>
        /// <param name="GameObjects_Array_Reference">Parameter holds a reference to
        /// a game objects array containing unmodifiable names to collect.</param>
        internal void Collect(GameObject[] GameObjects_Array_Reference)
        {
            // The separator is read once for the whole array, because all the names share one
            // materials table.
            char Separator = Convert.ToChar(Get_Separator_Record_from_Materials_Table());

            for (int i = 0; i < GameObjects_Array_Reference.Length; i++)
            {
                GameObject GameObject_Ref = GameObjects_Array_Reference[i];

                string Game_Object_Name = GameObject_Ref.name;
                // The text after the last separator is taken as each object's number. For example,
                // "Clock-12" with '-' gives "12".
                string Name_Number_Part =
                    GameObject_Ref.name.Substring(Game_Object_Name.LastIndexOf(Separator) + 1);

                // There is one update per object, and each can only lower Number_Column. After the
                // loop it holds the smallest freed number below the value it started at.
                Update_Number_Column_Record_in_Materials_Table(Name_Number_Part);
            }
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
        /// <param name="Name_Number_Reference">Parameter holds a reference to
        /// the name number.</param>
        private void Update_Number_Column_Record_in_Materials_Table(string Name_Number_Reference)
        {
            string Query_to_Execute = "Update " + Materials_Table_Name_Reference +
             " Set Number_Column = " + Name_Number_Reference + " Where Number_Column > "
            + Name_Number_Reference + ";";

            Database_Connection_Reference.Execute_Query(ref Query_to_Execute);
        }
    }
}
