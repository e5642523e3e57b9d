/*
 * Writes the current state of an editable circuit back to its database in one pass. Update
 * extracts the database information from the circuit transform and opens a connection from it. It
 * then hands the same transform and connection to three updaters in turn: the positions
 * Record_Updater, Components_Records_Updater and Records_Updater. It closes the database last.
 */
using Assets.GameObjects.Circuits.Components.Updaters.Templates;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Templates
{
    internal class Record_Updater
    {
        public Record_Updater()
        {

        }

        internal void Update(Transform Editable_Circuit_Transform_Ref)
        {
            Extractor Extractor = new Extractor();
            Database_Information Database_Information = Extractor.Extract(Editable_Circuit_Transform_Ref);
            Connection_Creator Connection_Creator = new Connection_Creator();
            Connection Connection = Connection_Creator.Create(Database_Information);
            Assets.GameObjects.Circuits.Positions.Templates.Record_Updater Record_Updater = new Assets.GameObjects.Circuits.Positions.Templates.Record_Updater();
            Record_Updater.Try_to_Update_Records(Editable_Circuit_Transform_Ref, Connection);
            Components_Records_Updater Components_Records_Updater = new Components_Records_Updater();
            Components_Records_Updater.Update(Editable_Circuit_Transform_Ref, Connection);
            Records_Updater Records_Updater = new Records_Updater();
            Records_Updater.Update(Editable_Circuit_Transform_Ref, Connection);
            // Runs only after all three updaters, since each of them writes through this one
            // shared connection.
            Connection.Close_Database();
        }
    }
}
