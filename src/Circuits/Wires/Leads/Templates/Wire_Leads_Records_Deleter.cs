/*
 * Removes every Wires_Leads_Table row whose wire name equals the given wire's name, with quotes
 * doubled; if no row matches, nothing is deleted.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Leads.Templates
{
    internal class Wire_Leads_Records_Deleter
    {
        public Wire_Leads_Records_Deleter()
        {

        }

        internal void Delete(GameObject Editable_Wire_Reference, Connection Connection_Reference)
        {
            string Command = "Delete From Wires_Leads_Table Where Wire_Name_Column = '" + Editable_Wire_Reference.name.Replace("'", "''") + "';";
            Connection_Reference.Execute_Query(ref Command);
        }
    }
}
