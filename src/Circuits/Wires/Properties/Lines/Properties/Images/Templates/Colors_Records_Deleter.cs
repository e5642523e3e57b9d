/*
 * Deletes the colour row of each wire in an array, matching by wire name with one delete statement
 * per wire; an empty array runs none.
 */
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates
{
    internal class Colors_Records_Deleter
    {
        internal void Delete(GameObject[] Deleting_Wires_Array_Ref, Connection Connection_Reference)
        {
            for (int Index = 0; (Index < Deleting_Wires_Array_Ref.Length); Index++)
            {
                GameObject
                    Wire_Reference
                    = Deleting_Wires_Array_Ref[Index];
                // Single quotes in the name are doubled and a null name becomes empty text before
                // matching.
                string
                    SQLite_Query
                    = ("Delete From Wires_Lines_Images_Colors_Table Where Wire_Name_Column = '" + (Wire_Reference.name ?? "").Replace("'", "''") + "';");
                Connection_Reference.Execute_Query(ref SQLite_Query);
            }
        }
    }
}
