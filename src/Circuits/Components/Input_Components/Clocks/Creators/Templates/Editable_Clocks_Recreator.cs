/*
 * Rebuilds every stored clock as an editable object when a circuit is loaded. Create reads how
 * many clocks are stored under "Clock" and instantiates that many prefabs under the circuit's
 * first child. It attaches the nine behaviour scripts to each clock and collects the clocks in one
 * array. Batch helpers then restore names, positions, rotations and counts from the connection,
 * and they add text holders, leads, oscillation text holders, images, colliders, rigidbodies and
 * event callers to every entry. No record is created or incremented, and the connection is never
 * closed here, so the caller keeps it.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates;
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Osclltns_Dlays_Cnts_Txt_Hlders.Creators.Templates;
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

namespace Assets.GameObjects.Circuits.Components.Input_Components.Clocks.Creators.Templates
{
    /// <summary>
    /// Like the single-clock creator, this class takes its prefab path from the inherited
    /// Resource_Path_Reference.
    /// </summary>
    class Editable_Clocks_Recreator : Circuits.Components.Creators.Template.Creators_Base
    {
        /// <summary>
        /// Connection_Reference must be open; it is still open when Create returns. When any clock
        /// is stored, Circuit_Transform_Ref must have at least one child, because child 0 becomes
        /// the parent of every rebuilt clock.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates.Record_Getter clocks_loss_holders_count_getter = new Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates.Record_Getter();
            // Convert.ToInt32 turns null into 0, so a missing value acts like zero clocks. Text
            // that is not a number throws a FormatException.
            int clocks_count = Convert.ToInt32(clocks_loss_holders_count_getter.Get("Clock", Connection_Reference));
            // Returning on zero skips GetChild(0), which throws on a transform with no children.
            // It also keeps an empty array away from the helpers. A negative count passes this
            // check, and the array allocation below then throws.
            if (clocks_count == 0) { return; }
            Transform components_holder_transform_reference = Circuit_Transform_Ref.GetChild(0);
            // Every helper below receives this same array, so entry i is the same clock through
            // every step. For a count of 3, the loop fills indices 0, 1 and 2 before any name or
            // position is restored.
            GameObject[] clock_references = new GameObject[clocks_count];
            for (int i = 0; i < clocks_count; i++)
            {
                // All clocks are instantiated before any reinitializer runs, so each helper works
                // on the full set in one call.
                GameObject clock = Instantiate(Resources.Load(Resource_Path_Reference), components_holder_transform_reference) as GameObject;
                clock_references[i] = clock;
                // These are the same nine scripts the single-clock creator attaches. Here they are
                // added before names and positions are restored, whereas the single creator adds
                // them after writing its records.
                clock.AddComponent<Selected_Clock_Initializer>();
                clock.AddComponent<Selected_Component_Finalizer>();
                clock.AddComponent<Position_X_and_Y_Value_Modifier>();
                clock.AddComponent<Position_X_and_Y_Markers_Modifier>();
                clock.AddComponent<Rotation_Z_Marker_Holder>();
                clock.AddComponent<Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Clock_Main_Script>();
                clock.AddComponent<Clck_Osclltions_Dlays_Count_Mrker_Hlder>();
                clock.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
                clock.AddComponent<Outdated_Component_Record_Modifier>();
            }
            Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Reinitializer name_reinitializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // This uses the same "Clock" key as the count read above.
            name_reinitializer.Reinitialize(clock_references, "Clock", Connection_Reference);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Reinitializer position_reinitializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Reinitializer();
            // Positions are restored against the components holder, where the single-clock
            // initializer uses a model transform.
            position_reinitializer.Reinitialize(clock_references, components_holder_transform_reference, Connection_Reference);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Reinitializer rotation_reinitializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Reinitializer();
            rotation_reinitializer.Reinitialize(clock_references, Connection_Reference);
            Text_Holders_Creator text_holders_creator = new Text_Holders_Creator();
            text_holders_creator.Create(clock_references);
            Editable_Leads_Creator leads_creator = new Editable_Leads_Creator();
            leads_creator.Create(clock_references);
            Counts_Reinitializer counts_reinitializer = new Counts_Reinitializer();
            // Counts_Reinitializer is the last step that takes the connection.
            counts_reinitializer.Reinitialize(clock_references, Connection_Reference);
            Osclltns_Dlys_Cnts_Txt_Hlders_Crtr clck_osclltns_dlays_cnts_txt_hlders_creator = new Osclltns_Dlys_Cnts_Txt_Hlders_Crtr();
            // From here on, each helper takes only the array.
            clck_osclltns_dlays_cnts_txt_hlders_creator.Create(clock_references);
            Osclltns_Dlys_Txt_Hldrs_Crtr clck_osclltns_dlays_txt_hlders_creator = new Osclltns_Dlys_Txt_Hldrs_Crtr();
            clck_osclltns_dlays_txt_hlders_creator.Create(clock_references);
            Images_Initializer images_initializer = new Images_Initializer();
            images_initializer.Initialize(clock_references);
            Box_Colliders_Creator box_colliders_creator = new Box_Colliders_Creator();
            // These are the single-clock creator's collider numbers: offset (47, 0), a 400 by 200
            // pair with flag true, then a 400.2 by 200.2 pair with flag false.
            box_colliders_creator.Create(clock_references, new Vector2(400, 200), new Vector2(47, 0), true);
            box_colliders_creator.Create(clock_references, new Vector2(400.2f, 200.2f), new Vector2(47, 0), false);
            Rigidbodies_Creator rigidbodies_creator = new Rigidbodies_Creator();
            rigidbodies_creator.Create(clock_references);
            Drag_Method_Callers_Creator drag_method_callers_creator = new Drag_Method_Callers_Creator();
            // The not-editable recreator has no event-caller steps, and it ends after its
            // rigidbodies.
            drag_method_callers_creator.Create(clock_references);
            Double_Click_Method_Callers_Creator double_click_method_callers_creator = new Double_Click_Method_Callers_Creator();
            double_click_method_callers_creator.Create(clock_references);
            On_Trigger_Exit_Method_Callers_Creator on_trigger_exit_method_callers_creator = new On_Trigger_Exit_Method_Callers_Creator();
            on_trigger_exit_method_callers_creator.Create(clock_references);
        }
    }
}
