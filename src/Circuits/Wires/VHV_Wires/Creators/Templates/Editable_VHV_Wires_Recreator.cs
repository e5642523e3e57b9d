/*
 * Rebuilds every editable VHV wire of a circuit from records in the database. It reads the stored
 * "VHV Wire" count, instantiates that many prefabs under the circuit's second child, and adds a
 * Lines_Images_Colors_Marker_Holder to each wire. The resulting array then passes through batch
 * steps: reinitialization from records, then lead lookup into a two-dimensional array. Main
 * scripts, input-replacer callers, lead-transform holders and outdated-record modifiers follow,
 * with lines last. Unlike the single-wire creator, it never increments the stored count.
 */
using Assets.GameObjects.Circuits.Wires.Creators.Template;
using Assets.GameObjects.Circuits.Wires.Leads.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.VHV_Lines.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Inputs_Replacers_Caller_Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Leads_Transforms_Holder_Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Main_Script_Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier_Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.VHV_Wires.Creators.Templates
{
    class Editable_VHV_Wires_Recreator : Creators_Base
    {
        internal void Create(Transform Editable_Circuit_Transform_Ref, Connection Connection_Reference)
        {

            Record_Getter Record_Getter = new Record_Getter();
            // A null record converts to 0 under Convert.ToInt32 and takes the early return; a
            // non-numeric value throws a FormatException.
            Int32 VHV_Wires_Count = Convert.ToInt32(Record_Getter.Get("VHV Wire", Connection_Reference));
            if (VHV_Wires_Count == 0) { return; }

            // Child index 1 of the circuit is the wire holder; GetChild throws if the circuit has
            // fewer than two children.
            Transform Editor_Wires_Holder_Transform_Ref = Editable_Circuit_Transform_Ref.GetChild(1);

            // The array is sized to the stored count, so with a count of 3 the wires sit at
            // indexes 0 to 2, and every batch step below receives that same order.
            GameObject[] Wires = new GameObject[VHV_Wires_Count];

            for (Int32 I1 = 0; I1 < VHV_Wires_Count; I1++)
            {

                GameObject Wire = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Editor_Wires_Holder_Transform_Ref) as GameObject;

                Wires[I1] = Wire;

                // The marker holder is added during instantiation, before any batch step runs,
                // matching the single-wire creator's order.
                Wire.AddComponent<Lines_Images_Colors_Marker_Holder>();
            }

            Reinitializer Reinitializer = new Reinitializer();
            Reinitializer.Reinitialize(Wires, "VHV Wire", Connection_Reference);

            Wires_Leads_Finder Wires_Leads_Finder = new Wires_Leads_Finder();
            // The finder receives the same count as the wire array, so its result lines up with
            // Wires by index for the script and line steps that take both arrays.
            GameObject[,] Wires_Leads = Wires_Leads_Finder.Find(Editable_Circuit_Transform_Ref, "VHV Wire", VHV_Wires_Count, Connection_Reference);

            Main_Scripts_Initializer Main_Scripts_Initializer = new Main_Scripts_Initializer();
            Main_Scripts_Initializer.Initialize(Wires, Wires_Leads);

            Inputs_Replacers_Callers_Creator Inputs_Replacers_Callers_Creator = new Inputs_Replacers_Callers_Creator();
            Inputs_Replacers_Callers_Creator.Create(Wires, Wires_Leads);

            Leads_Transforms_Holders_Creator Leads_Transforms_Holders_Creator = new Leads_Transforms_Holders_Creator();
            Leads_Transforms_Holders_Creator.Create(Wires, Wires_Leads);

            Outdated_Wires_Record_Modifiers_Creator Outdated_Wires_Record_Modifiers_Creator = new Outdated_Wires_Record_Modifiers_Creator();
            Outdated_Wires_Record_Modifiers_Creator.Create(Wires, Wires_Leads);

            Editable_VHV_Wires_Lines_Reinitializer Editable_VHV_Wires_Lines_Reinitializer = new Editable_VHV_Wires_Lines_Reinitializer();
            Editable_VHV_Wires_Lines_Reinitializer.Reinitialize(Wires, Wires_Leads, Connection_Reference);
        }
    }
}
