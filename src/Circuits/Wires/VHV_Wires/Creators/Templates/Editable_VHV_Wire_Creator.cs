/*
 * Builds one new editable VHV wire between two given lead transforms and registers it through the
 * given database connection. It instantiates the prefab at the inherited Resource_Path_Reference
 * under the editor's wire holder. It then names and tags the wire, increments the stored "VHV
 * Wire" count, and writes lead records. Next it attaches the wire's scripts, each receiving both
 * leads, and adds a Lines_Images_Colors_Marker_Holder. Lines are set up last, after every other
 * component is in place.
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
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.VHV_Wires.Creators.Templates
{
    class Editable_VHV_Wire_Creator : Creators_Base
    {
        internal void Create(Transform Editor_Wires_Holder_Transform_Ref, Connection Connection_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref)
        {

            // The wire is parented to the holder as it is instantiated, so every later step sees
            // it already in the editor hierarchy.
            GameObject Wire = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Editor_Wires_Holder_Transform_Ref) as GameObject;

            Name_and_Tag_Initializer Name_and_Tag_Initializer = new Name_and_Tag_Initializer();
            // Naming runs before the count increment, and both steps use the same "VHV Wire" key
            // and connection, so swapping them changes which count the naming step can read.
            Name_and_Tag_Initializer.Initialize(Wire, "VHV Wire", Connection_Reference);

            Record_Value_Incrementor Record_Value_Incrementor = new Record_Value_Incrementor();
            // Only this single-wire path increments the stored count; the recreator reads that
            // count back and does not change it.
            Record_Value_Incrementor.Increment("VHV Wire", Connection_Reference);

            Wire_Leads_Records_Creator Wire_Leads_Records_Creator = new Wire_Leads_Records_Creator();
            Wire_Leads_Records_Creator.Create(Wire, Connection_Reference, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);

            Main_Script_Initializer Main_Script_Initializer = new Main_Script_Initializer();
            Main_Script_Initializer.Initialize(Wire, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);

            Inputs_Replacers_Caller_Creator Inputs_Replacers_Caller_Creator = new Inputs_Replacers_Caller_Creator();
            Inputs_Replacers_Caller_Creator.Create(Wire, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);

            Leads_Transforms_Holder_Creator Leads_Transforms_Holder_Creator = new Leads_Transforms_Holder_Creator();
            Leads_Transforms_Holder_Creator.Create(Wire, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);

            Outdated_Wire_Record_Modifier_Creator Outdated_Wire_Record_Modifier_Creator = new Outdated_Wire_Record_Modifier_Creator();
            Outdated_Wire_Record_Modifier_Creator.Create(Wire, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);

            // The marker holder is added before the line step, the same order the recreator uses.
            Wire.AddComponent<Lines_Images_Colors_Marker_Holder>();

            Editable_VHV_Wire_Lines_Initializer Editable_VHV_Wire_Lines_Initializer = new Editable_VHV_Wire_Lines_Initializer();
            Editable_VHV_Wire_Lines_Initializer.Initialize(Wire, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref, Connection_Reference);
        }
    }
}
