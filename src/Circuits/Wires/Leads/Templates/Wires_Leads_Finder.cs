/*
 * Turns the stored leads rows of one wire type into lead GameObjects. It fetches up to Wires_Count
 * rows ordered by wire name. For each row, it finds both leads under the circuit's leads holder,
 * by parent name and then sibling index.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Leads.Templates
{
    internal class Wires_Leads_Finder
    {
        public Wires_Leads_Finder()
        {

        }

        internal GameObject[,] Find(Transform Circuit_Transform_Reference, string Wires_Type_Reference, int Wires_Count, Connection Connection_Reference)
        {
            Wires_Leads_Records_Getter Records_Geter = new Wires_Leads_Records_Getter();
            Table Records = Records_Geter.Get(Wires_Type_Reference, ref Wires_Count, Connection_Reference);
            Transform Leads_Holder_Editable = Circuit_Transform_Reference.GetChild(0);
            // The array is sized by the requested count, and the loop reads Records by that same
            // row index.
            GameObject[,] Leads_Array = new GameObject[Wires_Count, 2];

            for (int Row_Index = 0; Row_Index < Leads_Array.GetLength(0); Row_Index++)
            {
                Row Row = Records[Row_Index];
                string Lead_1_Parent_Name = Row["Lead_1_Parent_Name_Col"].ToString();
                // FindChild looks among the holder's children by the stored parent name, and
                // GetChild then uses the stored sibling index. This is the same pair
                // Wire_Leads_Records_Creator wrote.
                Transform Lead_1_Parent = Leads_Holder_Editable.FindChild(Lead_1_Parent_Name);
                int Lead_1_Index = Convert.ToInt32(Row["Lead_1_Index_Column"]);
                Leads_Array[Row_Index, 0] = Lead_1_Parent.GetChild(Lead_1_Index).gameObject;

                string Lead_2_Parent_Name = Row["Lead_2_Parent_Name_Col"].ToString();
                Transform Lead_2_Parent = Leads_Holder_Editable.FindChild(Lead_2_Parent_Name);
                int Lead_2_Index = Convert.ToInt32(Row["Lead_2_Index_Column"]);
                Leads_Array[Row_Index, 1] = Lead_2_Parent.GetChild(Lead_2_Index).gameObject;

            }
            return Leads_Array;
        }
    }
}
