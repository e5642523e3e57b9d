/*
 * Refreshes the stored records for a set of outdated wires. It runs the Loc_Pos_Coms records
 * update first and then the colours records update, both over the same hash set and database
 * connection.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Templates {
    internal class Records_Updater {
        /// <summary>
        /// Each wire can appear only once because the input is a HashSet, so each updater handles
        /// each wire once per call.
        /// </summary>
        internal void Update(HashSet<GameObject> Outdated_Wires_Hashset_Ref, Connection Connection_Reference) {
            Loc_Pos_Coms_Records_Updater Loc_Pos_Coms_Records_Updater_Inst = new Loc_Pos_Coms_Records_Updater();
            Loc_Pos_Coms_Records_Updater_Inst.Update(Outdated_Wires_Hashset_Ref, Connection_Reference);

            Colors_Records_Updater Colors_Records_Updater_Inst = new Colors_Records_Updater();
            Colors_Records_Updater_Inst.Update(Outdated_Wires_Hashset_Ref, Connection_Reference);
        }
    }
}
