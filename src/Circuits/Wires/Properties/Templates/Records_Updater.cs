/*
 * Flushes pending wire changes to the database. It reaches the shared outdated-wires set through
 * the holder on child index 1 of the given transform. The set is passed to the lines
 * Records_Updater, which writes it through the connection. Each wire's Record_Added flag is then
 * reset, and finally the set is emptied.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier_Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Templates
{
    class Records_Updater
    {
        internal void Update
        (Transform Editable_Circuit_Transform_Ref, Assets.GameObjects.SQLite.Connection.Templates.Connection Connection_Reference)
        {
            // Child index 1 must carry the Outdated_Wires_HashSet_Holder, and it should be the
            // same object that wires reach as transform.parent in Outdated_Wire_Record_Modifier.
            Transform Circuits_Layers_Ref = Editable_Circuit_Transform_Ref.GetChild(1);
            Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts.Outdated_Wires_HashSet_Holder Outdated_Wire_Record_Holder_Ref =
                Circuits_Layers_Ref.GetComponent < Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts.Outdated_Wires_HashSet_Holder > ();
            HashSet<GameObject> Outdated_Wires_Hashset_Ref = Outdated_Wire_Record_Holder_Ref.Get_Outdated_Wires_Hashset_Ref();
            Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Templates.Records_Updater Wires_Lines_Records_Updater_Ref =
                new Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Templates.Records_Updater();
            Wires_Lines_Records_Updater_Ref.Update(Outdated_Wires_Hashset_Ref, Connection_Reference);
            Record_Modifiers_Resetter Record_Modifiers_Resetter_Ref = new Record_Modifiers_Resetter();
            // The flags are reset before Clear, since the resetter walks this set. Clearing first
            // would leave every Record_Added true, and those wires would never be queued again.
            Record_Modifiers_Resetter_Ref.Reset(Outdated_Wires_Hashset_Ref);
            Outdated_Wires_Hashset_Ref.Clear();
        }
    }
}
