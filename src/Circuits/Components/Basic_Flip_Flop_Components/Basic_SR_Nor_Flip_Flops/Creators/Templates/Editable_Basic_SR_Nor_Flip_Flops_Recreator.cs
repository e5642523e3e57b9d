/*
 * Rebuilds every editable basic SR nor flip flop of a loaded circuit from stored records. It reads
 * the stored count under "Basic SR Nor Flip Flop" and returns immediately when it is zero.
 * Otherwise it instantiates that many prefabs under the circuit's first child, giving each the
 * same eight scripts the single nor creator attaches. Creation order is kept in an array that
 * every later step receives whole. Those steps restore names, positions and Z rotations through
 * the connection, then add text holders, leads, images, colliders, rigidbodies and event callers.
 * The connection is left open for the caller.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_SR_Nor_Flip_Flops.Creators.Templates
{
    //Gets count of editable basic SR nor flip flops, creates editable basic SR nor flip flops according to that count
    internal class Editable_Basic_SR_Nor_Flip_Flops_Recreator : Creators_Base
    {
        /// <summary>
        /// Receives the circuit root, not the holder; the holder is resolved as its first child
        /// only when there is something to build. The connection must be open, and it stays open
        /// afterwards.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            //Gets count of editable basic SR nor flip flops
            Record_Getter Count_getter = new Record_Getter();
            // The value stored under the nor key is converted with Convert.ToInt32, so a stored 4
            // builds four objects. A value that cannot be converted throws before any object
            // exists, and a negative count would make the array allocation below throw.
            int count_of_editable_basic_SR_nor_flip_flops = Convert.ToInt32(Count_getter.Get("Basic SR Nor Flip Flop", Connection_Reference));

            // With a zero count the method returns before instantiating anything or calling
            // GetChild, so an empty circuit never needs a holder child.
            if (count_of_editable_basic_SR_nor_flip_flops == 0)
            {
                return;
            }

            // The components holder is assumed to be the circuit's first child. GetChild throws
            // when the circuit has none.
            Transform Components_Holder_Tranorm_Ref = Circuit_Transform_Ref.GetChild(0);

            //Objects array has all of created objects
            GameObject[] game_objects_refs_of_editable_basic_SR_nor_flip_flops = new GameObject[count_of_editable_basic_SR_nor_flip_flops];

            //Creates basic SR nor flip flop objects according to count of them
            for (int i = 0; i < count_of_editable_basic_SR_nor_flip_flops; i++)
            {
                // Every prefab is created under the holder and saved at index i, so the array
                // lists objects in creation order for all batch steps below.
                GameObject basic_SR_nor_flip_flop = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Tranorm_Ref) as GameObject;
                game_objects_refs_of_editable_basic_SR_nor_flip_flops[i] = basic_SR_nor_flip_flop;

                //Basic SR nor flip flop own script
                basic_SR_nor_flip_flop.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                basic_SR_nor_flip_flop.AddComponent<Selected_Component_Finalizer>();
                basic_SR_nor_flip_flop.AddComponent<Position_X_and_Y_Value_Modifier>();
                basic_SR_nor_flip_flop.AddComponent<Position_X_and_Y_Markers_Modifier>();
                basic_SR_nor_flip_flop.AddComponent<Rotation_Z_Marker_Holder>();
                // All eight scripts, including this main script, are attached inside the loop
                // before any record is read back, so the reinitializers below work on fully
                // scripted objects.
                basic_SR_nor_flip_flop.AddComponent<Basic_SR_Nor_Flip_Flop_Main_Script>();
                basic_SR_nor_flip_flop.AddComponent<Flip_Flop_Own_Input_Replacer>();
                basic_SR_nor_flip_flop.AddComponent<Outdated_Component_Record_Modifier>();
            }

            //Instances of names and tags creator classes, functions are called in these instances
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Reinitializer_Instance = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Usual_Properties.Positions.Templates.Reinitializer Postion_Reinitializer_Instance = new Usual_Properties.Positions.Templates.Reinitializer();
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Z_Reinitializer_Instance = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Text_Holders_Creator Text_Holders_Creator_Instance = new Text_Holders_Creator();
            Editable_Components_Leads_Creator Editable_Component_Leads_Creator_Instance = new Editable_Components_Leads_Creator();
            Images_Initializer Image_Initializer_Instance = new Images_Initializer();
            Box_Colliders_Creator Box_Collider_Creator_Instance = new Box_Colliders_Creator();
            Rigidbodies_Creator Rigidbodies_Creator_Instance = new Rigidbodies_Creator();
            Drag_Method_Callers_Creator Drag_Method_Caller_Creator_Instance = new Drag_Method_Callers_Creator();
            Double_Click_Method_Callers_Creator Double_Click_Method_Caller_Creator_Instance = new Double_Click_Method_Callers_Creator();
            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Caller_Creator_Instance = new On_Trigger_Exit_Method_Callers_Creator();

            // Names and tags are restored with the same key the count came from, tying the record
            // set to the array length.
            Reinitializer_Instance.Reinitialize(game_objects_refs_of_editable_basic_SR_nor_flip_flops, "Basic SR Nor Flip Flop", Connection_Reference);
            // Positions are restored relative to the holder transform, where the single nor
            // creator passes a model transform.
            Postion_Reinitializer_Instance.Reinitialize(game_objects_refs_of_editable_basic_SR_nor_flip_flops, Components_Holder_Tranorm_Ref, Connection_Reference);
            // This is the final use of the connection in this method. It is not closed here, which
            // differs from the single creator.
            Rotation_Z_Reinitializer_Instance.Reinitialize(game_objects_refs_of_editable_basic_SR_nor_flip_flops, Connection_Reference);
            // The remaining steps touch only the objects, in the same order as the tail of the
            // single creator: text holders, leads, then images.
            Text_Holders_Creator_Instance.Create(game_objects_refs_of_editable_basic_SR_nor_flip_flops);
            Editable_Component_Leads_Creator_Instance.Create(game_objects_refs_of_editable_basic_SR_nor_flip_flops);
            Image_Initializer_Instance.Initialize(game_objects_refs_of_editable_basic_SR_nor_flip_flops);
            // These are the same collider pair as the single creator: 500 by 300 with the flag
            // true, then 500.2 by 300.2 with the flag false, both with a zero offset.
            Box_Collider_Creator_Instance.Create(game_objects_refs_of_editable_basic_SR_nor_flip_flops, new Vector2(500, 300), new Vector2(0, 0), true);
            Box_Collider_Creator_Instance.Create(game_objects_refs_of_editable_basic_SR_nor_flip_flops, new Vector2(500.2f, 300.2f), new Vector2(0, 0), false);
            // The rigidbodies are added after both colliders exist on every object.
            Rigidbodies_Creator_Instance.Create(game_objects_refs_of_editable_basic_SR_nor_flip_flops);
            // The event callers come last, matching the single creator so that rebuilt objects are
            // editable in the same way as new ones.
            Drag_Method_Caller_Creator_Instance.Create(game_objects_refs_of_editable_basic_SR_nor_flip_flops);
            Double_Click_Method_Caller_Creator_Instance.Create(game_objects_refs_of_editable_basic_SR_nor_flip_flops);
            On_Trigger_Exit_Method_Caller_Creator_Instance.Create(game_objects_refs_of_editable_basic_SR_nor_flip_flops);
        }
    }
}
