/*
 * Rebuilds the basic SR nand flip flops of a loaded circuit in a not editable form. The stored
 * count under "Basic SR Nand Flip Flop" sizes an array of prefabs instantiated under the circuit's
 * first child. Names, positions and Z rotations are read back through the connection, and then
 * text holders, leads, images, colliders and rigidbodies are built. Each object gets only its main
 * script, its leads come from the not editable leads creator, and no drag, double click or trigger
 * exit callers are added.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_SR_Nand_Flip_Flops.Creators.Templates
{
    //Gets count of basic SR nand flip flops, creates not editable basic SR nand flip flops according to that count
    internal class Not_Editable_Basic_SR_Nand_Flip_Flops_Creator : Creators_Base
    {
        /// <summary>
        /// Needs the circuit root and an open connection. It returns without touching the circuit
        /// when the count is zero and leaves the connection open in every case.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            //Gets count of basic SR nand flip flops
            Record_Getter Count_getter = new Record_Getter();
            // This reads the same key as the editable recreator, so both rebuild from one count; a
            // stored 2 yields an array of two objects.
            int count_of_editable_basic_SR_nand_flip_flops = Convert.ToInt32(Count_getter.Get("Basic SR Nand Flip Flop", Connection_Reference));

            // A zero count returns before GetChild is called, so an empty circuit needs no holder
            // child.
            if (count_of_editable_basic_SR_nand_flip_flops == 0)
            {
                return;
            }

            // The components holder is the circuit's first child, and GetChild throws if there is
            // none.
            Transform Components_Holder_Tranorm_Ref = Circuit_Transform_Ref.GetChild(0);

            //Objects array has all of created objects
            GameObject[] game_objects_refs_of_not_editable_basic_SR_nand_flip_flops = new GameObject[count_of_editable_basic_SR_nand_flip_flops];

            //Creates basic SR nand flip flop objects according to count of them
            for (int i = 0; i < count_of_editable_basic_SR_nand_flip_flops; i++)
            {
                // Each object is parented to the holder and stored at index i, which keeps
                // creation order for the batch steps below.
                GameObject basic_SR_nand_flip_flop = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Tranorm_Ref) as GameObject;
                game_objects_refs_of_not_editable_basic_SR_nand_flip_flops[i] = basic_SR_nand_flip_flop;

                //Basic SR nand flip flop own script
                basic_SR_nand_flip_flop.AddComponent<Basic_SR_Nand_Flip_Flop_Main_Script>();
            }

            //Instances of names and tags creator classes, functions are called in these instances
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Reinitializer_Instance = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Usual_Properties.Positions.Templates.Reinitializer Postion_Reinitializer_Instance = new Usual_Properties.Positions.Templates.Reinitializer();
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Z_Reinitializer_Instance = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Text_Holders_Creator Text_Holders_Creator_Instance = new Text_Holders_Creator();
            Not_Editable_Components_Leads_Creator Not_Editable_Component_Leads_Creator_Instance = new Not_Editable_Components_Leads_Creator();
            Images_Initializer Image_Initializer_Instance = new Images_Initializer();
            Box_Colliders_Creator Box_Collider_Creator_Instance = new Box_Colliders_Creator();
            Rigidbodies_Creator Rigidbodies_Creator_Instance = new Rigidbodies_Creator();

            // Names and tags are read back for the same key as the count, once every object
            // already carries its main script.
            Reinitializer_Instance.Reinitialize(game_objects_refs_of_not_editable_basic_SR_nand_flip_flops, "Basic SR Nand Flip Flop", Connection_Reference);
            // Position records are reapplied relative to the holder transform.
            Postion_Reinitializer_Instance.Reinitialize(game_objects_refs_of_not_editable_basic_SR_nand_flip_flops, Components_Holder_Tranorm_Ref, Connection_Reference);
            // This is the last step that uses the connection; it is not closed here.
            Rotation_Z_Reinitializer_Instance.Reinitialize(game_objects_refs_of_not_editable_basic_SR_nand_flip_flops, Connection_Reference);
            Text_Holders_Creator_Instance.Create(game_objects_refs_of_not_editable_basic_SR_nand_flip_flops);
            // The leads come from the not editable leads creator. This is the only batch step that
            // differs in kind from the editable recreator.
            Not_Editable_Component_Leads_Creator_Instance.Create(game_objects_refs_of_not_editable_basic_SR_nand_flip_flops);
            Image_Initializer_Instance.Initialize(game_objects_refs_of_not_editable_basic_SR_nand_flip_flops);
            // The colliders match the editable versions: 500 by 300 with the flag true and 500.2
            // by 300.2 with the flag false, both with a zero offset.
            Box_Collider_Creator_Instance.Create(game_objects_refs_of_not_editable_basic_SR_nand_flip_flops, new Vector2(500, 300), new Vector2(0, 0), true);
            Box_Collider_Creator_Instance.Create(game_objects_refs_of_not_editable_basic_SR_nand_flip_flops, new Vector2(500.2f, 300.2f), new Vector2(0, 0), false);
            // The rigidbody is the final step. Unlike the editable recreator, no event callers
            // follow it.
            Rigidbodies_Creator_Instance.Create(game_objects_refs_of_not_editable_basic_SR_nand_flip_flops);
        }
    }
}
