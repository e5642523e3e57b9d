/*
 * Flushes every pending component record of a circuit in one pass. It takes the outdated
 * components dictionary from the holder on the circuit's first child. It sends each listed plain
 * type through Cmpnnts_wout_Unsual_Props_Rcrds_Updtr, sends clocks through Clocks_Records_Updater,
 * and then empties the dictionary. The class keeps no state of its own, so one instance is reused
 * for every type.
 */
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Updaters.Templates
{
    class Components_Records_Updater
    {
        public Components_Records_Updater() { }

        internal void Update(Transform Editable_Circuit_Transform_Ref, Connection Connection_Reference)
        {
            // Child 0 is the same container that the component creators use as the parent of every
            // component.
            Transform Containers_Reference = Editable_Circuit_Transform_Ref.GetChild(0);

            Outdated_Components_Dictionary_Holder Outdated_Components_Dictionary_Holder_Ref = Containers_Reference.GetComponent<Outdated_Components_Dictionary_Holder>();
            Dictionary<string, HashSet<GameObject>> Outdated_Components_Dictionary_Ref = Outdated_Components_Dictionary_Holder_Ref.Get_Outdated_Components_Dictionary_Ref();

            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance = new Cmpnnts_wout_Unsual_Props_Rcrds_Updtr();
            // Only the type keys listed here are written. Sets stored under any other key are
            // never written, but they are still dropped by the Clear at the end.
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Switch", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "High Constant Provider", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Low Constant Provider", Connection_Reference);

            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "And Logic Gate", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Or Logic Gate", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Not Logic Gate", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Nand Logic Gate", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Nor Logic Gate", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Xor Logic Gate", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Xnor Logic Gate", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Buffer Logic Gate", Connection_Reference);

            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Bulb", Connection_Reference);

            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Four Lead Display", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Seven Segment Display", Connection_Reference);

            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Basic SR Nand Flip Flop", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Basic SR Nor Flip Flop", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Basic D Flip Flop", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Basic JK Flip Flop", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "Basic T Flip Flop", Connection_Reference);

            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "SR Nand Flip Flop w PRE and CLR", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "SR Nor Flip Flop w PRE and CLR", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "D Flip Flop w PRE and CLR", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "JK Flip Flop w PRE and CLR", Connection_Reference);
            Cmpnnts_wout_Unsual_Props_Rcrds_Updtr_Instance.Update(Outdated_Components_Dictionary_Ref, "T Flip Flop w PRE and CLR", Connection_Reference);

            // Clocks are handled separately because, besides position and rotation, they also
            // carry oscillations delays count rows.
            Clocks_Records_Updater Clocks_Records_Updater_Instance = new Clocks_Records_Updater();
            Clocks_Records_Updater_Instance.Update(Outdated_Components_Dictionary_Ref, Connection_Reference);

            // This empties the dictionary held by Outdated_Components_Dictionary_Holder, so the
            // next pass starts with nothing pending. It must stay after every update above.
            Outdated_Components_Dictionary_Ref.Clear();
        }
    }
}
