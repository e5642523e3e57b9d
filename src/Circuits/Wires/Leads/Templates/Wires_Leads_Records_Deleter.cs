/*
 * Deletes the Wires_Leads_Table rows of several wires, running one Delete statement per wire and
 * matching each by name with quotes doubled.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Leads.Templates
{
    class Wires_Leads_Records_Deleter
    {
        public Wires_Leads_Records_Deleter()
        {

        }

        internal void Delete(GameObject[] Deleting_Wires_Array_Ref, Connection Connection_Reference)
        {
            for (int Wire_Index = 0; Wire_Index < Deleting_Wires_Array_Ref.Length; Wire_Index++)
            {
                GameObject Deleting_Wire = Deleting_Wires_Array_Ref[Wire_Index];
                string Command = "Delete From Wires_Leads_Table Where Wire_Name_Column = '" + Deleting_Wire.name.Replace("'", "''") + "';";
                // Each statement runs as soon as it is built, so an empty array runs none.
                Connection_Reference.Execute_Query(ref Command);
            }
        }
    }
}
