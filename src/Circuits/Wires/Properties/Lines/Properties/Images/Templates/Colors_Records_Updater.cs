/*
 * Writes current colours to the database for wires whose marker says their stored colour is out of
 * date, then clears the marker. The line-image New_Colors_Setter raises that marker, so a wire
 * recoloured several times between calls gets one update with its latest colour.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates
{
    internal class Colors_Records_Updater
    {
        internal void Update(HashSet<GameObject> Outdated_Wires_Hashset_Ref, Connection Connection_Reference)
        {
            foreach (GameObject
                Wire_Reference
                in Outdated_Wires_Hashset_Ref)
            {
                // Every wire in the set must carry Lines_Images_Colors_Marker_Holder; a missing
                // one gives null and the next line throws.
                Lines_Images_Colors_Marker_Holder
                    Wire_Marker_Holder
                    = Wire_Reference.GetComponent<Lines_Images_Colors_Marker_Holder>();
                bool
                    Has_not_updated_records
                    = Wire_Marker_Holder.Has_Outdated_Records;
                if (Has_not_updated_records)
                {
                    Transform
                        Wire_Child_Transform
                        = Wire_Reference.transform.GetChild(0);
                    Image
                        Wire_Child_Image_Component
                        = Wire_Child_Transform.GetComponent<Image>();
                    Color
                        Wire_Color
                        = Wire_Child_Image_Component.color;
                    string
                        SQLite_UPDATE_Query
                        = ("Update Wires_Lines_Images_Colors_Table Set Color_R_Column = '" + Wire_Color.r + "', Color_G_Column = '" + Wire_Color.g + "', Color_B_Column = '" + Wire_Color.b + "' Where Wire_Name_Column = '" + (Wire_Reference.name ?? "").Replace("'", "''") + "';");
                    Connection_Reference.Execute_Query(ref SQLite_UPDATE_Query);
                    // Cleared only after the query call returns, so a throwing query leaves the
                    // wire marked.
                    Wire_Marker_Holder.Has_Outdated_Records = false;
                }
            }
        }
    }
}
