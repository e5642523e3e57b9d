/*
 * Rebuilds every editable HVH wire stored in the database for a circuit. Create reads the HVH Wire
 * count and spawns that many prefabs under the circuit's second child. It restores their names and
 * looks up each wire's two leads. It then attaches the same kinds of scripts the single-wire
 * creator does, with each step pairing wire i of the array with row i of the leads array.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Wires.Creators.Template;
using Assets.GameObjects.Circuits.Wires.Leads.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Inputs_Replacers_Caller_Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Leads_Transforms_Holder_Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Main_Script_Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier_Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.HVH_Lines.Templates;

namespace Assets.GameObjects.Circuits.Wires.HVH_Wires.Creators.Templates
{
    class Editable_HVH_Wires_Recreator : Creators_Base
    {
        public Editable_HVH_Wires_Recreator()
        {

        }

        internal void Create(Transform Editable_Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // The stored count arrives as an object and is converted to int; a count of zero
            // returns early, before any child lookup or instantiation.
            int Wires_Count = System.Convert.ToInt32(Record_Getter.Get("HVH Wire", Connection_Reference));
            if (Wires_Count == 0)
            {
                return;
            }
            // Child 1 of the circuit holds the wires, while Wires_Leads_Finder reads the leads
            // from child 0.
            Transform Editable_Wires_Holder = Editable_Circuit_Transform_Ref.GetChild(1);
            GameObject[] Editable_Wires_Array = new GameObject[Wires_Count];
            for (int Wire_Index = 0; Wire_Index < Wires_Count; Wire_Index++)
            {
                GameObject Editable_HVH_Wire = Object.Instantiate(Resources.Load(Resource_Path_Reference), Editable_Wires_Holder) as GameObject;
                Editable_Wires_Array[Wire_Index] = Editable_HVH_Wire;
                // Unlike the single-wire creator, the marker holder is added right after each
                // instantiation, before names are restored.
                Editable_HVH_Wire.AddComponent<Lines_Images_Colors_Marker_Holder>();
            }
            Reinitializer Reinitializer = new Reinitializer();
            Reinitializer.Reinitialize(Editable_Wires_Array, "HVH Wire", Connection_Reference);
            Wires_Leads_Finder Wires_Leads_Finder = new Wires_Leads_Finder();
            // The same count is passed as the query limit, so the finder reads at most one leads
            // row per spawned wire.
            GameObject[,] Wires_Leads_Array = Wires_Leads_Finder.Find(Editable_Circuit_Transform_Ref, "HVH Wire", Wires_Count, Connection_Reference);
            Main_Scripts_Initializer Main_Scripts_Initializer = new Main_Scripts_Initializer();
            Main_Scripts_Initializer.Initialize(Editable_Wires_Array, Wires_Leads_Array);
            Inputs_Replacers_Callers_Creator Scripts_Replacers_Callers_Creator = new Inputs_Replacers_Callers_Creator();
            Scripts_Replacers_Callers_Creator.Create(Editable_Wires_Array, Wires_Leads_Array);
            Leads_Transforms_Holders_Creator Leads_Transforms_Holders_Creator = new Leads_Transforms_Holders_Creator();
            Leads_Transforms_Holders_Creator.Create(Editable_Wires_Array, Wires_Leads_Array);
            Outdated_Wires_Record_Modifiers_Creator Records_Modifiers_Creator = new Outdated_Wires_Record_Modifiers_Creator();
            Records_Modifiers_Creator.Create(Editable_Wires_Array, Wires_Leads_Array);
            Editable_HVH_Wires_Lines_Reinitializer HVH_Wires_Reinitializer = new Editable_HVH_Wires_Lines_Reinitializer();
            // Lines are rebuilt last, after every wire has its name and all its lead-linked
            // scripts.
            HVH_Wires_Reinitializer.Reinitialize(Editable_Wires_Array, Wires_Leads_Array, Connection_Reference);
        }
    }
}
