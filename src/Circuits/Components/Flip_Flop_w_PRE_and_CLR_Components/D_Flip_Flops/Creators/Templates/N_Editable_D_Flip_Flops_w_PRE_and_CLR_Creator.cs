/*
 * Rebuilds the saved, non-editable D flip flops with PRE and CLR when a circuit loads. It reads
 * how many were stored, instantiates that many copies of the prefab at Resource_Path_Reference,
 * attaches only the main script to each, and then hands the whole array to batch helpers for names
 * and tags, positions, rotations, text holders, leads, images, colliders and rigidbodies. Unlike
 * the editable recreator, it adds no selection, marker, input-replacer or drag, double-click and
 * trigger-exit scripts.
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

namespace Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.D_Flip_Flops.Creators.Templates {
   
    internal class N_Editable_D_Flip_Flops_w_PRE_and_CLR_Creator : Creators_Base {
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference) {
            
            //Count Getter:
            Record_Getter Count_Getter = new Record_Getter();
            // The count is stored in a record keyed by the component's display name; this key must
            // match the one passed to the names and tags reinitializer below.
            int Count = Convert.ToInt32(Count_Getter.Get("D Flip Flop w PRE and CLR", Connection_Reference));
            // With no saved flip flops it returns before touching the hierarchy, so no later step
            // ever receives an empty array.
            if (Count == 0) { return; }

            // Components are parented to the circuit's first child, and that same transform is
            // passed to the position reinitializer.
            Transform Component_Holder_Trform_Ref = Circuit_Transform_Ref.GetChild(0);
            // The array has exactly Count slots, and every batch step below works on this same
            // array of instances.
            GameObject[] New_Components = new GameObject[Count];

            for (int i = 0; i < Count; i++) {
                GameObject New_Component = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Component_Holder_Trform_Ref) as GameObject;
                // The main script is the only script attached, so these copies carry the flip flop
                // behaviour but nothing for selecting or editing them.
                New_Components[i] = New_Component;
                //-Classes based on MonoBehaviour (scripts) Addition:
                New_Component .AddComponent<D_Flip_Flop_w_PRE_and_CLR_Main_Script>();                                  //Main functionality of the compoenent, works everytime normal world is...
                                                                                                                        //...reloaded and when Input Panel is applied.
            }

            //Names & Tags Initialization:
            Usual_Properties.Names_and_Tags.Templates.Reinitializer   Names_and_Tags_Initializer     = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // Runs only after every instance exists and has its main script, so the batch step
            // sees the complete set.
            Names_and_Tags_Initializer     .Reinitialize   (New_Components, "D Flip Flop w PRE and CLR", Connection_Reference);

            //Position Initialization:
            Usual_Properties.Positions.Templates.Reinitializer    Position_Initializer          = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Initializer           .Reinitialize(New_Components,      Component_Holder_Trform_Ref, Connection_Reference);

            //Rotation Record Creattion:
            Usual_Properties.Rotations_Z.Templates.Reinitializer  Rotation_Record_creator        = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Record_creator        .Reinitialize  (New_Components, Connection_Reference);

            //Text Holder Creation:
            Text_Holders_Creator           Text_Holder_creator = new Text_Holders_Creator();
            Text_Holder_creator            .Create(New_Components);

            //Leads Creation:
            Not_Editable_Components_Leads_Creator    Component_Leads_creator      = new Not_Editable_Components_Leads_Creator();
            Component_Leads_creator                  .Create(New_Components);

            //Image Initialization:
            Images_Initializer          ON_NOT_ON_Image_Initializer     = new Images_Initializer();
            ON_NOT_ON_Image_Initializer .Initialize(New_Components);

            //Box Collider Creation:

            Box_Colliders_Creator    Box_Collider_Generator = new Box_Colliders_Creator();
            // Both colliders share the offset (0, -37), half of the 450 by 500 box height below
            // the pivot shifted down by 37 units.
            Box_Collider_Generator   .Create(New_Components, new Vector2(450f, 500f), new Vector2(0f, -37f), true);                     //When Xd is dragged.
            // This collider is 0.2 larger in each dimension, 450.2 by 500.2, than the first, and
            // differs from it in the last flag.
            Box_Collider_Generator   .Create(New_Components, new Vector2(450.2f, 500.2f), new Vector2(0f, -37f), false);                //When the physical Collider is clicked.

            //Rigidbody Cration:
            Rigidbodies_Creator      Rigidbody_Generator    = new Rigidbodies_Creator();
            Rigidbody_Generator      .Create(New_Components);
        }
    }
}
