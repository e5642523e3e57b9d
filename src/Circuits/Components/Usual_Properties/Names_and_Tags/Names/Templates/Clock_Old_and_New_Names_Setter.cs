using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Templates
{

    /// <summary>
    /// This script sets the old and new name of a clock.
    /// </summary>
    internal class Clock_Old_and_New_Names_Setter
    {

        /// <summary>
        /// This method sets the old and new name of a clock.
        /// </summary>
        /// <param name="Selected_Clock_Reference">Parameter holds a reference to
        /// the selected clock.</param>
        /// <param name="New_Name_Reference">Parameter holds a reference to
        /// the new name.</param>
        /// <param name="Circuit_Database_Connection_Ref">Parameter holds a references
        /// to the circuit database connection.</param>
        internal void Set(GameObject Selected_Clock_Reference,
            string New_Name_Reference, Connection Circuit_Database_Connection_Ref)
        {
            // The old number is freed before the rename, while the object still has its old name.
            Modifiable_Name_Collector Modifiable_Name_Collector_Ref =
                new Modifiable_Name_Collector(Circuit_Database_Connection_Ref, 
                "Cmpnents_Names_Gnertor_Mtrials_Table");
            Modifiable_Name_Collector_Ref.Collect(Selected_Clock_Reference.name);

            Clock_Old_Name_Records_Updater Updater_Ref = new Clock_Old_Name_Records_Updater();
            // The update must run before the object is renamed, because it finds the rows by the
            // old name.
            Updater_Ref.Update(Selected_Clock_Reference.name, New_Name_Reference,
                Circuit_Database_Connection_Ref);

            // The object is renamed last, so a failure in the updates above leaves it with its old
            // name.
            Selected_Clock_Reference.name = New_Name_Reference;
        }
    }
}
