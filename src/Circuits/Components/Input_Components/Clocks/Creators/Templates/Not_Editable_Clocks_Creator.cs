/*
 * Rebuilds every stored clock from the "Clock" records. It follows the editable recreator's order:
 * count read, early return on zero, batch instantiation under the circuit's first child, then
 * names, positions, rotations, text holders, leads, counts, oscillation text holders, images,
 * colliders and rigidbodies. Each clock gets only Clock_Main_Script, its leads come from
 * Not_Editable_Leads_Creator, and no drag, double-click or trigger-exit callers are attached. The
 * connection is used by the reinitializers and is not closed here.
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
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Input_Components.Clocks.Creators.Templates
{
    class Not_Editable_Clocks_Creator : Circuits.Components.Creators.Template.Creators_Base
    {
        /// <summary>
        /// Connection_Reference must be open; it stays open afterwards. When any clock is stored,
        /// Circuit_Transform_Ref needs a child at index 0.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates.Record_Getter clocks_count_getter = new Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates.Record_Getter();
            // A null value converts to 0 and ends the method below. Non-numeric text throws a
            // FormatException.
            int clocks_count = Convert.ToInt32(clocks_count_getter.Get("Clock", Connection_Reference));
            // This return avoids calling GetChild(0) and building an empty array when no clocks
            // are stored.
            if (clocks_count == 0) { return; }
            Transform components_holder_transform_reference = Circuit_Transform_Ref.GetChild(0);
            // Each helper gets this same array, so for a count of 2, entries 0 and 1 are the same
            // two clocks in every step.
            GameObject[] clock_references = new GameObject[clocks_count];
            for (int i = 0; i < clocks_count; i++)
            {
                GameObject clock = Instantiate(Resources.Load(Resource_Path_Reference), components_holder_transform_reference) as GameObject;
                clock_references[i] = clock;
                // Clock_Main_Script is the only script added here. GetComponent for the selection,
                // position, marker, input-replacer or record-modifier scripts returns null on
                // these clocks.
                clock.AddComponent<Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Clock_Main_Script>();
            }
            Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Reinitializer name_reinitializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            name_reinitializer.Reinitialize(clock_references, "Clock", Connection_Reference);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Reinitializer position_reinitializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Reinitializer();
            position_reinitializer.Reinitialize(clock_references, components_holder_transform_reference, Connection_Reference);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Reinitializer rotation_reinitializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Reinitializer();
            rotation_reinitializer.Reinitialize(clock_references, Connection_Reference);
            Text_Holders_Creator text_holders_creator = new Text_Holders_Creator();
            text_holders_creator.Create(clock_references);
            Not_Editable_Leads_Creator leads_creator = new Not_Editable_Leads_Creator();
            // Leads come from Not_Editable_Leads_Creator, where the editable recreator uses
            // Editable_Leads_Creator.
            leads_creator.Create(clock_references);
            Counts_Reinitializer counts_reinitializer = new Counts_Reinitializer();
            // This is the last use of the connection; from here on only the array is passed.
            counts_reinitializer.Reinitialize(clock_references, Connection_Reference);
            Osclltns_Dlys_Cnts_Txt_Hlders_Crtr clck_osclltns_dlays_cnts_txt_hlders_creator = new Osclltns_Dlys_Cnts_Txt_Hlders_Crtr();
            clck_osclltns_dlays_cnts_txt_hlders_creator.Create(clock_references);
            Osclltns_Dlys_Txt_Hldrs_Crtr clck_osclltns_dlays_txt_hlders_creator = new Osclltns_Dlys_Txt_Hldrs_Crtr();
            clck_osclltns_dlays_txt_hlders_creator.Create(clock_references);
            Images_Initializer images_initializer = new Images_Initializer();
            images_initializer.Initialize(clock_references);
            Box_Colliders_Creator box_colliders_creator = new Box_Colliders_Creator();
            // These are the same collider sizes, offset and flags as both editable clock paths.
            // Keep all three in step.
            box_colliders_creator.Create(clock_references, new Vector2(400, 200), new Vector2(47, 0), true);
            box_colliders_creator.Create(clock_references, new Vector2(400.2f, 200.2f), new Vector2(47, 0), false);
            Rigidbodies_Creator rigidbodies_creator = new Rigidbodies_Creator();
            // The method ends here, so no drag, double-click or trigger-exit callers exist on
            // these clocks.
            rigidbodies_creator.Create(clock_references);
        }
    }
}
