/*
 * Writes back changed middle-line coordinates. For each wire in the set it asks the middle line's
 * Interface component whether its local coordinate is outdated. If it is, the method updates that
 * wire's row and clears the flag.
 */
using System.Collections.Generic;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Positions_Components_Modifiers.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates
{
    internal class Loc_Pos_Coms_Records_Updater
    {
        public Loc_Pos_Coms_Records_Updater() { }
        internal void Update(HashSet<GameObject> Outdated_Wires_Hashset_Ref, Connection Connection_Reference)
        {
            foreach (GameObject Current_Wire in Outdated_Wires_Hashset_Ref)
            {
                // Child 1 is the middle line and must carry an Interface component; otherwise
                // GetComponent returns null and the next property access throws.
                Transform M_Line_Transform = Current_Wire.transform.GetChild(1);
                Interface M_Line_Interface_Instance = M_Line_Transform.GetComponent<Interface>();
                bool Has_Outdated_Local_Component_Var = M_Line_Interface_Instance.Has_Outdated_Local_Component;
                if (Has_Outdated_Local_Component_Var)
                {
                    float M_Line_Local_Component = M_Line_Interface_Instance.Get_Outdated_Local_Component();
                    string Query = "Update Wires_Middle_Lines_Loc_Pos_Coms_Table Set Component_Column = '" + M_Line_Local_Component + "' Where Wire_Name_Column = '" + (Current_Wire.name ?? "").Replace("'", "''") + "';";
                    Connection_Reference.Execute_Query(ref Query);
                    // The flag is cleared only after the update statement returns, so if
                    // Execute_Query throws, the wire stays outdated for the next pass.
                    M_Line_Interface_Instance.Has_Outdated_Local_Component = false;
                }
            }
        }
    }
}
