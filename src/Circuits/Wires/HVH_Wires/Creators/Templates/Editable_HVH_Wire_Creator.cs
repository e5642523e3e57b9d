/*
 * Builds one new editable HVH wire between two leads and records it. Create instantiates the wire
 * prefab under the given holder, names and tags it through the database and raises the HVH Wire
 * count. It stores the wire's leads row and attaches the scripts that tie the wire to both leads.
 * It sets up the wire's lines last.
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
    class Editable_HVH_Wire_Creator : Creators_Base
    {
        public Editable_HVH_Wire_Creator()
        {

        }

        internal void Create(Transform Editor_Wires_Holder_Transform_Ref, Connection Connection_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref)
        {
            // Resources.Load reads the path inherited from Creators_Base; the as cast yields null
            // when the loaded object is not a GameObject.
            GameObject Editable_Wire = Object.Instantiate(Resources.Load(Resource_Path_Reference), Editor_Wires_Holder_Transform_Ref) as GameObject;
            Name_and_Tag_Initializer Name_and_Tag_Initializer = new Name_and_Tag_Initializer();
            // Naming comes before the leads insert because Wire_Leads_Records_Creator writes the
            // wire's current name into Wires_Leads_Table, and that name is later the key for
            // finding and deleting the row.
            Name_and_Tag_Initializer.Initialize(Editable_Wire, "HVH Wire", Connection_Reference);
            Record_Value_Incrementor Record_Value_Incrementor = new Record_Value_Incrementor();
            // Keeps the HVH Wire total in Wires_Counts_Table in step with the new wire, because
            // the HVH recreators read that total to decide how many prefabs to spawn on load.
            Record_Value_Incrementor.Increment("HVH Wire", Connection_Reference);
            Wire_Leads_Records_Creator Wire_Leads_Records_Creator = new Wire_Leads_Records_Creator();
            Wire_Leads_Records_Creator.Create(Editable_Wire, Connection_Reference, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);
            Main_Script_Initializer Main_Scripts_Initializer = new Main_Script_Initializer();
            // The main script and the three script creators below all receive both lead
            // transforms, so each is bound to this exact pair of leads.
            Main_Scripts_Initializer.Initialize(Editable_Wire, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);
            Inputs_Replacers_Caller_Creator Scripts_Replacers_Callers_Creator = new Inputs_Replacers_Caller_Creator();
            Scripts_Replacers_Callers_Creator.Create(Editable_Wire, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);
            Leads_Transforms_Holder_Creator Leads_Transforms_Holder_Creator = new Leads_Transforms_Holder_Creator();
            Leads_Transforms_Holder_Creator.Create(Editable_Wire, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);
            Outdated_Wire_Record_Modifier_Creator Records_Modifiers_Creator = new Outdated_Wire_Record_Modifier_Creator();
            Records_Modifiers_Creator.Create(Editable_Wire, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);
            // The marker holder is in place before the lines initializer runs, which matches the
            // recreator, where it is added right after each instantiation.
            Editable_Wire.AddComponent<Lines_Images_Colors_Marker_Holder>();
            Editable_HVH_Wire_Lines_Initializer HVH_Wire_Lines_Initializer = new Editable_HVH_Wire_Lines_Initializer();
            // Lines are set up last, once the wire has its name, its leads row and its lead-linked
            // scripts.
            HVH_Wire_Lines_Initializer.Initialize(Editable_Wire, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref, Connection_Reference);
        }
    }
}
