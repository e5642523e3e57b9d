/*
 * Rebuilds every stored high constant provider when a circuit is loaded. Create reads the count
 * stored under "High Constant Provider", returns early on zero, and instantiates that many prefabs
 * under the circuit's first child. It attaches the eight behaviour scripts to each and gathers
 * them in one array. Batch helpers then restore names, positions and rotations through the
 * connection and add text holders, leads, images, colliders, rigidbodies and event callers to
 * every entry. Nothing is created or incremented in the database, and the connection is left open
 * for the caller.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_without_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Input_Components.High_Constant_Providers.Creators.Templates
{
    /// <summary>
    /// Uses the inherited Resource_Path_Reference for its prefab, as the single creator does.
    /// </summary>
    class Editable_High_Constant_Providers_Recreator : Creators_Base
    {
        /// <summary>
        /// Connection_Reference must be open and is not closed here. Circuit_Transform_Ref needs a
        /// child at index 0 whenever the stored count is above zero.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates.Record_Getter constant_sources_loss_holders_count_getter = new Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates.Record_Getter();
            // The key must match the one the single creator names and increments under.
            // Convert.ToInt32 maps null to 0 and throws on non-numeric text.
            int constant_sources_count = Convert.ToInt32(constant_sources_loss_holders_count_getter.Get("High Constant Provider", Connection_Reference));
            // Returning on zero avoids GetChild(0) on a possibly childless transform and keeps
            // empty arrays from the helpers. A negative count still passes, and the allocation
            // below then throws.
            if (constant_sources_count == 0) { return; }
            Transform components_holder_transform_reference = Circuit_Transform_Ref.GetChild(0);
            // All helpers receive this one array, so index i refers to the same provider
            // throughout. A count of 4 fills indices 0 to 3 before any name is restored.
            GameObject[] constant_source_references = new GameObject[constant_sources_count];
            for (int i = 0; i < constant_sources_count; i++)
            {
                // Every provider exists before the first reinitializer runs, so each helper
                // handles the whole set in one call.
                GameObject source = Instantiate(Resources.Load(Resource_Path_Reference), components_holder_transform_reference) as GameObject;
                constant_source_references[i] = source;
                // These are the same eight scripts as the single creator, in the same order. Here
                // they are attached before names, positions and rotations are restored.
                source.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                source.AddComponent<Selected_Component_Finalizer>();
                source.AddComponent<Position_X_and_Y_Value_Modifier>();
                source.AddComponent<Position_X_and_Y_Markers_Modifier>();
                source.AddComponent<Rotation_Z_Marker_Holder>();
                source.AddComponent<Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.High_Constant_Provider_Main_Script>();
                source.AddComponent<High_Constant_Provider_Own_Input_Replcer>();
                source.AddComponent<Outdated_Component_Record_Modifier>();
            }
            Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Reinitializer name_reinitializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // This uses the same key string as the count read above.
            name_reinitializer.Reinitialize(constant_source_references, "High Constant Provider", Connection_Reference);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Reinitializer position_reinitializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Reinitializer();
            // Positions are restored against the components holder, not a model transform.
            position_reinitializer.Reinitialize(constant_source_references, components_holder_transform_reference, Connection_Reference);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Reinitializer rotation_reinitializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Reinitializer();
            // Rotation is the last step that takes the connection. Unlike the clock recreators,
            // there is no counts reinitializer.
            rotation_reinitializer.Reinitialize(constant_source_references, Connection_Reference);
            Text_Holders_Creator text_holders_creator = new Text_Holders_Creator();
            // From here on, helpers receive only the array.
            text_holders_creator.Create(constant_source_references);
            Editable_Leads_Creator leads_creator = new Editable_Leads_Creator();
            // Leads come from Editable_Leads_Creator, the batch form of the single creator's
            // Editable_Lead_Creator.
            leads_creator.Create(constant_source_references);
            Images_Initializer images_initializer = new Images_Initializer();
            images_initializer.Initialize(constant_source_references);
            Box_Colliders_Creator box_colliders_creator = new Box_Colliders_Creator();
            // These are the single creator's collider numbers: offset (50.77493, 0), with 300 by
            // 200 under flag true and 300.2 by 200.2 under flag false.
            box_colliders_creator.Create(constant_source_references, new Vector2(300, 200), new Vector2(50.77493f, 0), true);
            box_colliders_creator.Create(constant_source_references, new Vector2(300.2f, 200.2f), new Vector2(50.77493f, 0), false);
            Rigidbodies_Creator rigidbodies_creator = new Rigidbodies_Creator();
            rigidbodies_creator.Create(constant_source_references);
            Drag_Method_Callers_Creator drag_method_callers_creator = new Drag_Method_Callers_Creator();
            // The drag, double-click and trigger-exit callers are attached after the colliders and
            // rigidbodies, in the same order as in the single creator.
            drag_method_callers_creator.Create(constant_source_references);
            Double_Click_Method_Callers_Creator double_click_method_callers_creator = new Double_Click_Method_Callers_Creator();
            double_click_method_callers_creator.Create(constant_source_references);
            On_Trigger_Exit_Method_Callers_Creator on_trigger_exit_method_callers_creator = new On_Trigger_Exit_Method_Callers_Creator();
            on_trigger_exit_method_callers_creator.Create(constant_source_references);
        }
    }
}
