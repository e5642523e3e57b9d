/*
 * Rebuilds the HVH wires of a circuit that is not editable. It follows the same count, spawn,
 * rename and leads-lookup steps as the editable recreator. The wires then get only their main
 * scripts and non-editable lines, without replacers callers, leads holders, record modifiers or
 * marker holders.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Wires.Creators.Template;
using Assets.GameObjects.Circuits.Wires.Leads.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Main_Script_Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.HVH_Lines.Templates;

namespace Assets.GameObjects.Circuits.Wires.HVH_Wires.Creators.Templates
{
    class Not_Editable_HVH_Wires_Creator : Creators_Base
    {
        public Not_Editable_HVH_Wires_Creator()
        {

        }

        internal void Create(Transform Not_Editable_Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // A zero count returns before the circuit's children are touched or any prefab is
            // loaded.
            int Wires_Count = System.Convert.ToInt32(Record_Getter.Get("HVH Wire", Connection_Reference));
            if (Wires_Count == 0)
            {
                return;
            }
            Transform Not_Editable_Wires_Holder = Not_Editable_Circuit_Transform_Ref.GetChild(1);
            GameObject[] HVH_Wires = new GameObject[Wires_Count];
            for (int Wire_Index = 0; Wire_Index < Wires_Count; Wire_Index++)
            {
                GameObject Editable_HVH_Wire = Object.Instantiate(Resources.Load(Resource_Path_Reference), Not_Editable_Wires_Holder) as GameObject;
                HVH_Wires[Wire_Index] = Editable_HVH_Wire;
            }
            Reinitializer Reinitializer = new Reinitializer();
            Reinitializer.Reinitialize(HVH_Wires, "HVH Wire", Connection_Reference);
            Wires_Leads_Finder Wires_Leads_Finder = new Wires_Leads_Finder();
            // The finder looks up leads under child 0 of this same circuit, so each wire is tied
            // to that circuit's own leads.
            GameObject[,] Wires_Leads_Not_Editable_Array = Wires_Leads_Finder.Find(Not_Editable_Circuit_Transform_Ref, "HVH Wire", Wires_Count, Connection_Reference);
            Main_Scripts_Initializer Not_Editable_Wires_Main_Scripts_Initializer = new Main_Scripts_Initializer();
            Not_Editable_Wires_Main_Scripts_Initializer.Initialize(HVH_Wires, Wires_Leads_Not_Editable_Array);
            Not_Editable_HVH_Wires_Lines_Initializer Not_Editable_HVH_Wires_Lines_Initializer = new Not_Editable_HVH_Wires_Lines_Initializer();
            // Lines come last, after every wire has its main script.
            Not_Editable_HVH_Wires_Lines_Initializer.Initialize(HVH_Wires, Wires_Leads_Not_Editable_Array, Connection_Reference);
        }
    }
}
