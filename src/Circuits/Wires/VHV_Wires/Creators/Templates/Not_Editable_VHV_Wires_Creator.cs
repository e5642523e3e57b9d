/*
 * Rebuilds the read-only VHV wires of a circuit from stored records, following the same pattern as
 * the editable recreator. It reads the "VHV Wire" count and returns early on zero. It then
 * instantiates that many prefabs under the circuit's second child, reinitializes them, finds their
 * leads and attaches main scripts. It sets up lines with the not-editable initializer. It adds no
 * marker holder, input-replacer callers, lead-transform holders or outdated-record modifiers.
 */
using Assets.GameObjects.Circuits.Wires.Creators.Template;
using Assets.GameObjects.Circuits.Wires.Leads.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.VHV_Lines.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Main_Script_Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.VHV_Wires.Creators.Templates
{
    class Not_Editable_VHV_Wires_Creator : Creators_Base
    {
        internal void Create(Transform Not_Editable_Circuit_Transform_Ref, Connection Connection_Reference)
        {

            Record_Getter Record_Getter = new Record_Getter();
            // Null converts to 0 and returns early; non-numeric text throws.
            Int32 VHV_Wires_Count = Convert.ToInt32(Record_Getter.Get("VHV Wire", Connection_Reference));
            if (VHV_Wires_Count == 0) { return; }

            // The wire holder is the circuit's child 1, the same slot the editable recreator uses.
            Transform Not_Editable_Wires_Holder_Transform_Ref = Not_Editable_Circuit_Transform_Ref.GetChild(1);

            GameObject[] Wires = new GameObject[VHV_Wires_Count];

            for (Int32 I1 = 0; I1 < VHV_Wires_Count; I1++)
            {

                GameObject Wire = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Not_Editable_Wires_Holder_Transform_Ref) as GameObject;

                Wires[I1] = Wire;
            }

            Reinitializer Reinitializer = new Reinitializer();
            Reinitializer.Reinitialize(Wires, "VHV Wire", Connection_Reference);

            Wires_Leads_Finder Wires_Leads_Finder = new Wires_Leads_Finder();
            // The lead array is sized from the same count, so its rows line up with Wires by
            // index.
            GameObject[,] Wires_Leads = Wires_Leads_Finder.Find(Not_Editable_Circuit_Transform_Ref, "VHV Wire", VHV_Wires_Count, Connection_Reference);

            Main_Scripts_Initializer Main_Scripts_Initializer = new Main_Scripts_Initializer();
            Main_Scripts_Initializer.Initialize(Wires, Wires_Leads);

            Not_Editable_VHV_Wires_Lines_Initializer Not_Editable_VHV_Wires_Lines_Initializer = new Not_Editable_VHV_Wires_Lines_Initializer();
            Not_Editable_VHV_Wires_Lines_Initializer.Initialize(Wires, Wires_Leads, Connection_Reference);
        }
    }
}
