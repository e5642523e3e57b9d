/*
 * Clears Record_Added on the Outdated_Component_Record_Modifier of each GameObject in the given
 * set, so each can register again through Try_to_Add_Record; the set itself is not modified.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Outdated_Component_Record_Modifier_Template
{
    internal class Record_Modifiers_Resetter
    {
        internal void Reset(HashSet<GameObject> Outdated_Components_Hashset_Ref)
        {
            foreach (GameObject Outdated_Component_Reference in Outdated_Components_Hashset_Ref)
            {
                Outdated_Component_Record_Modifier Outdated_Component_Record_Modifier_Reference = Outdated_Component_Reference.GetComponent<Outdated_Component_Record_Modifier>();
                Outdated_Component_Record_Modifier_Reference.Record_Added = false;
            }
        }
    }
}
