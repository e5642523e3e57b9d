/*
 * Tells whether Wires_Leads_Table already holds a wire joining the two given leads in either
 * order. Each lead is identified by its sibling index together with its parent's name, with single
 * quotes doubled for the SQL literal.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Leads.Templates
{
    internal class Wire_Leads_Records_Checker
    {
        public Wire_Leads_Records_Checker()
        {

        }

        internal bool Check_if_Exist(Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref, Connection Connection_Reference)
        {
            // The two bracketed halves match the pair both as stored and swapped, so a wire
            // recorded from lead A to lead B is also found when asked about B and A.
            string Command = "Select Count(*) From Wires_Leads_Table Where (Lead_1_Index_Column = " +
                Editable_Lead_1_Transform_Ref.GetSiblingIndex() + " And Lead_1_Parent_Name_Col = '" + Editable_Lead_1_Transform_Ref.parent.name.Replace("'", "''") +
                "' And Lead_2_Index_Column = " + Editable_Lead_2_Transform_Ref.GetSiblingIndex() + " And Lead_2_Parent_Name_Col = '" +
                Editable_Lead_2_Transform_Ref.parent.name.Replace("'", "''") + "') Or (Lead_1_Index_Column = " + Editable_Lead_2_Transform_Ref.GetSiblingIndex() + 
                " And Lead_1_Parent_Name_Col = '" + Editable_Lead_2_Transform_Ref.parent.name.Replace("'", "''") + "' And Lead_2_Index_Column = " + 
                Editable_Lead_1_Transform_Ref.GetSiblingIndex() + " And Lead_2_Parent_Name_Col = '" + Editable_Lead_1_Transform_Ref.parent.name.Replace("'", "''") + 
                "') Order by Wire_Name_Column Asc Limit 1;";
            int Count = System.Convert.ToInt32(Connection_Reference.Execute_Query_with_Return_Column_Ref(ref Command));
            // A count of zero gives false, and so does any count above one.
            return Count == 1;
        }
    }
}
