/*
 * Clears Record_Added on the modifier of every wire in the set, so a later Try_to_Add_Record can
 * queue it again. Records_Updater calls this before clearing the set, while it still lists the
 * wires.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier_Templates
{
    class Record_Modifiers_Resetter
    {
        internal void Reset(HashSet<GameObject> Outdated_Wires_Hashset_Ref)
        {
            Outdated_Wire_Record_Modifier Instance_Component;
            foreach (GameObject Instance in Outdated_Wires_Hashset_Ref)
            {
                Instance_Component = Instance.GetComponent < Outdated_Wire_Record_Modifier > ();
                Instance_Component.Record_Added = false;
            }
        }
    }
}
