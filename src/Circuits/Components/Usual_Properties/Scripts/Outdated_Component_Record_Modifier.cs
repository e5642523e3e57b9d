/*
 * Registers the component's GameObject in a shared dictionary and removes it again when the object
 * is destroyed. The dictionary belongs to the Outdated_Components_Dictionary_Holder on the parent
 * transform and maps each tag to the set of GameObjects carrying that tag. Try_to_Add_Record adds
 * the object once and sets Record_Added. OnDestroy calls Try_to_Remove_Record, which changes the
 * dictionary only while that flag is still true. Record_Modifiers_Resetter can clear the flag from
 * outside, which both allows a new add and makes a later destroy leave the dictionary untouched.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using System.Collections.Generic;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts
{
    internal class Outdated_Component_Record_Modifier : MonoBehaviour
    {
        /// <summary>
        /// Guards against double registration: it is true from a successful add until something
        /// outside this class clears it, and Awake starts it at false.
        /// </summary>
        internal bool
            Record_Added;

        private void Awake()
        {
            Record_Added = false;
        }

        private void OnDestroy()
        {
            Try_to_Remove_Record();
        }

        internal void Try_to_Add_Record()
        {
            // Repeated calls do nothing while the flag is set, so each object enters its tag's set
            // at most once per registration cycle.
            if (!Record_Added)
            {
                Transform Components_Holder_Transform_Reference = transform.parent;
                Outdated_Components_Dictionary_Holder Outdated_Components_Dictionary_Holder_Reference = Components_Holder_Transform_Reference.GetComponent<Outdated_Components_Dictionary_Holder>();
                Dictionary<string, HashSet<GameObject>> Outdated_Components_Dictionary_Reference = Outdated_Components_Dictionary_Holder_Reference.Get_Outdated_Components_Dictionary_Ref();
                HashSet<GameObject> Outdated_Components_Hashset_Reference;
                // When the tag is missing, TryGetValue leaves the out variable null, which
                // triggers the lazy creation of that tag's set below.
                Outdated_Components_Dictionary_Reference.TryGetValue(tag, out Outdated_Components_Hashset_Reference);
                if (Outdated_Components_Hashset_Reference == null)
                {
                    Outdated_Components_Hashset_Reference = new HashSet<GameObject>();
                    Outdated_Components_Dictionary_Reference.Add(tag, Outdated_Components_Hashset_Reference);
                }
                Outdated_Components_Hashset_Reference.Add(gameObject);
                Record_Added = true;
            }
        }

        private void Try_to_Remove_Record()
        {
            // The holder is looked up again through transform.parent at removal, so the object is
            // expected to sit under the same holder it registered with.
            if (Record_Added)
            {
                Transform Components_Holder_Transform_Reference = transform.parent;
                Outdated_Components_Dictionary_Holder Outdated_Components_Dictionary_Holder_Reference = Components_Holder_Transform_Reference.GetComponent<Outdated_Components_Dictionary_Holder>();
                Dictionary<string, HashSet<GameObject>> Outdated_Components_Dictionary_Reference = Outdated_Components_Dictionary_Holder_Reference.Get_Outdated_Components_Dictionary_Ref();
                HashSet<GameObject> Outdated_Components_Hashset_Reference;
                Outdated_Components_Dictionary_Reference.TryGetValue(tag, out Outdated_Components_Hashset_Reference);
                // With one member left, the whole tag key is dropped instead of emptying the set.
                // For example, the set {A} loses its key, while {A, B} keeps its key and only this
                // object is removed.
                if (Outdated_Components_Hashset_Reference.Count == 1)
                {
                    Outdated_Components_Dictionary_Reference.Remove(tag);
                }
                else
                {
                    Outdated_Components_Hashset_Reference.Remove(gameObject);
                }
            }
        }
    }
}
