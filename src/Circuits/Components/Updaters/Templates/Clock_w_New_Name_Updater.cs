/*
 * Renames a clock in two steps. It sets the old and new names through
 * Clock_Old_and_New_Names_Setter using the circuit database connection, then calls Reinitialize on
 * the Text_Holders Text_Modifier_Script_Adder for that clock.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Updaters.Templates
{
    class Clock_w_New_Name_Updater
    {
        public Clock_w_New_Name_Updater() { }

        internal void Update(GameObject Selected_Clock_Reference, string New_Name_Reference, Connection Circuit_Database_Connection_Ref)
        {
            Clock_Old_and_New_Names_Setter Clock_Name_Setter_Instance = new Clock_Old_and_New_Names_Setter();
            Clock_Name_Setter_Instance.Set(Selected_Clock_Reference, New_Name_Reference, Circuit_Database_Connection_Ref);

            Text_Modifier_Script_Adder Text_Modifier_Script_Adder_Instance = new Text_Modifier_Script_Adder();
            // This runs after the name setter, so anything it reads from the clock already carries
            // the new name.
            Text_Modifier_Script_Adder_Instance.Reinitialize(Selected_Clock_Reference);
        }
    }
}
