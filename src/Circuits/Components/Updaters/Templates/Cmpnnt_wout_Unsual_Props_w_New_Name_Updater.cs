/*
 * Renames any component type that has no unusual properties. It sets the old and new names through
 * Cmpnnt_wout_Unusual_Prprts_Old_and_New_Nmes_Stter with the circuit connection, then calls
 * Reinitialize on the Text_Holders Text_Modifier_Script_Adder for that component.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Updaters.Templates
{
    class Cmpnnt_wout_Unsual_Props_w_New_Name_Updater
    {
        public Cmpnnt_wout_Unsual_Props_w_New_Name_Updater() { }

        internal void Update(GameObject Slctd_Cmpnnt_wout_Unsual_Props_Ref, string New_Name_Reference, 
            Connection Circuit_Database_Connection_Ref)
        {
            Cmpnnt_wout_Unusual_Prprts_Old_and_New_Nmes_Stter Cmpnnt_wout_Unusual_Prprts_Old_and_New_Nmes_Stter_Instance = new Cmpnnt_wout_Unusual_Prprts_Old_and_New_Nmes_Stter();
            Cmpnnt_wout_Unusual_Prprts_Old_and_New_Nmes_Stter_Instance.Set(Slctd_Cmpnnt_wout_Unsual_Props_Ref, New_Name_Reference, Circuit_Database_Connection_Ref);

            Text_Modifier_Script_Adder Text_Modifier_Script_Adder_Instance = new Text_Modifier_Script_Adder();
            // This runs after the names are set, so anything it reads from the component already
            // carries the new name.
            Text_Modifier_Script_Adder_Instance.Reinitialize(Slctd_Cmpnnt_wout_Unsual_Props_Ref);
        }
    }
}
