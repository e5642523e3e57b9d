/*
 * Marks a wire as outdated by adding its GameObject to a shared HashSet. The set is held by an
 * Outdated_Wires_HashSet_Holder on the wire's direct parent. Try_to_Add_Record adds the wire at
 * most once per cycle, guarded by Record_Added, and OnDestroy takes it back out so the set never
 * keeps a destroyed wire. Record_Modifiers_Resetter clears the flag externally when the set is
 * flushed.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts
{
    class Outdated_Wire_Record_Modifier : MonoBehaviour
    {
        /// <summary>
        /// True once this wire is in the set. It is cleared by Record_Modifiers_Resetter, not here,
        /// and reset to false in Awake.
        /// </summary>
        internal bool Record_Added;
        void Awake()
        {
            Record_Added = false;
        }

        void OnDestroy()
        {
            // Runs on Object.Destroy, so a deleted wire drops out of the set before
            // Records_Updater could process it.
            Try_to_Remove_Record();
        }

        internal void Try_to_Add_Record()
        {
            if(!Record_Added)
            {
                // The holder must sit on the immediate parent transform. Reparenting the wire
                // would make this lookup find a different holder, or none.
                Transform Circuits_Layers_Ref = base.transform.parent;
                Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts.Outdated_Wires_HashSet_Holder Outdated_Wire_Record_Holder_Ref = Circuits_Layers_Ref.GetComponent <
                    Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts.Outdated_Wires_HashSet_Holder > ();
                HashSet<GameObject> Outdated_Wires_Hashset_Ref = Outdated_Wire_Record_Holder_Ref.Get_Outdated_Wires_Hashset_Ref();
                Outdated_Wires_Hashset_Ref.Add(base.gameObject);
                Record_Added = true;
            }
        }

        void Try_to_Remove_Record()
        {
            // Record_Added is left true here, because the object is being destroyed and the flag
            // is never read again.
            if(Record_Added)
            {
                Transform Circuits_Layers_Ref = base.transform.parent;
                Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts.Outdated_Wires_HashSet_Holder Outdated_Wire_Record_Holder_Ref = Circuits_Layers_Ref.GetComponent < Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts.Outdated_Wires_HashSet_Holder > ();
                HashSet<GameObject> Outdated_Wires_Hashset_Ref = Outdated_Wire_Record_Holder_Ref.Get_Outdated_Wires_Hashset_Ref();
                Outdated_Wires_Hashset_Ref.Remove(base.gameObject);
            }
        }
    }
}
