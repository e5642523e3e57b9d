/*
 * Inserts one Wires_Leads_Table row for a wire, holding the wire's name plus the sibling index and
 * parent name of lead 1 and of lead 2.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Leads.Templates
{
    class Wire_Leads_Records_Creator
    {
        public Wire_Leads_Records_Creator()
        {

        }

        internal void Create(GameObject Editable_Wire_Reference, Connection Connection_Reference, Transform Editable_Lead_1_Transform_Ref, 
            Transform Editable_Lead_2_Transform_Ref)
        {
            // Values are positional, so the table's columns must run name, lead 1 index, lead 1
            // parent, lead 2 index, lead 2 parent. Names have single quotes doubled.
            string Command = "Insert into Wires_Leads_Table Values('" + Editable_Wire_Reference.name.Replace("'", "''") + "', " + Editable_Lead_1_Transform_Ref.GetSiblingIndex() +
                ", '" + Editable_Lead_1_Transform_Ref.parent.name.Replace("'", "''") + "', " + Editable_Lead_2_Transform_Ref.GetSiblingIndex() +
                ", '" + Editable_Lead_2_Transform_Ref.parent.name.Replace("'", "''") + "');";
            Connection_Reference.Execute_Query(ref Command);
        }
    }
}
