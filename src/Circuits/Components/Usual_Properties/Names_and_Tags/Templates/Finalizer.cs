using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates
{

    /// <summary>
    /// This script does the finalizer work.
    /// </summary>
    internal class Finalizer
    {

        /// <summary>
        /// This method does the finalizer work.
        /// </summary>
        /// <param name="Editable_Component_Reference">Parameter holds a reference to
        /// an editable component.</param>
        /// <param name="Connection_Reference">Parameter holds a reference to a
        /// connection.</param>
        internal void Finalize(GameObject Editable_Component_Reference, Connection Connection_Reference)
        {
            // The component's number is freed while its name is still readable, before its records
            // are deleted.
            Modifiable_Name_Collector Modifiable_Name_Collector_Ref = new Modifiable_Name_Collector
                (Connection_Reference, "Cmpnents_Names_Gnertor_Mtrials_Table");
            Modifiable_Name_Collector_Ref.Collect(Editable_Component_Reference.name);

            Records_Deleter Records_Deleter_Ref = new Records_Deleter();
            // The records are deleted after the name is collected, because the collector needs the
            // current name.
            Records_Deleter_Ref.Delete(Editable_Component_Reference, Connection_Reference);
        }
    }
}
