using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Templates
{

    /// <summary>
    /// This script sets the old and new name of a component without unusual
    /// properties.
    /// </summary>
    internal class Cmpnnt_wout_Unusual_Prprts_Old_and_New_Nmes_Stter
    {

        /// <summary>
        /// This method sets the old and new name of a component without unusual
        /// properties.
        /// </summary>
        /// <param name="Component_wout_Unusual_Properties_Ref">Parameter holds
        /// a reference to the component without unusual properties.</param>
        /// <param name="New_Name_Reference">Parameter holds a reference to
        /// the new name.</param>
        /// <param name="Circuit_Database_Connection_Ref">Parameter holds a references
        /// to the circuit database connection.</param>
        internal void Set(GameObject Component_wout_Unusual_Properties_Ref,
            string New_Name_Reference, Connection Circuit_Database_Connection_Ref)
        {
            // The old number is freed before the rename, while the object still has its old name.
            Modifiable_Name_Collector Modifiable_Name_Collector_Ref =
                new Modifiable_Name_Collector(Circuit_Database_Connection_Ref,
                "Cmpnents_Names_Gnertor_Mtrials_Table");
            Modifiable_Name_Collector_Ref.Collect(Component_wout_Unusual_Properties_Ref.name);

            Cmpnnt_wout_Unsual_Prprts_Old_Nme_Rcrds_Updter Updater_Ref =
                new Cmpnnt_wout_Unsual_Prprts_Old_Nme_Rcrds_Updter();
            // The update must run before the object is renamed, because it finds the rows by the
            // old name.
            Updater_Ref.Update(Component_wout_Unusual_Properties_Ref.name, New_Name_Reference,
                Circuit_Database_Connection_Ref);

            // The object is renamed last, so the rows above are matched by the old name.
            Component_wout_Unusual_Properties_Ref.name = New_Name_Reference;
        }
    }
}
