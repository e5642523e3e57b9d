/*
 * Rebuilds editable SR Nand flip-flops with PRE and CLR by reading the count under "SR Nand Flip
 * Flop w PRE and CLR", the key the single editable creator increments. It instantiates that many
 * prefab copies under the circuit's first child and attaches the same eight components the single
 * creator uses, inside the creation loop. The whole array then goes through the plural helpers:
 * names and tags, positions, Z rotation, text holders, editable leads, images, two colliders,
 * rigidbodies, and drag, double-click and trigger-exit callers. Unlike the single creator, it
 * creates no records, increments nothing and does not call Close_Database.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.SR_Nand_Flip_Flops.Creators.Templates
{
    internal class Editable_SR_Nand_Flip_Flops_w_PRE_and_CLR_Recreator : Creators_Base
    {
        /// <summary>
        /// When the stored count is non-zero, Circuit_Transform_Ref must have at least one child.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter _Record_Getter = new Record_Getter();
            // A null value from the getter converts to 0 and leads to the early return below.
            int Count = System.Convert.ToInt32
                (_Record_Getter.Get("SR Nand Flip Flop w PRE and CLR", Connection_Reference));
            // A count of 0 returns before GetChild, so an empty circuit needs no child transform.
            if (Count is 0) { return; }

            // The copies are parented to the circuit's first child; GetChild(0) throws if there is
            // none.
            Transform _Transform = Circuit_Transform_Ref.GetChild(0);
            // The array length equals Count, and every later helper receives this same array.
            GameObject[] The_SR_Nand_Flip_Flops = new GameObject[Count];
            for (int Index = 0; Index < Count; Index++)
            {
                // A null load makes Instantiate throw, and a non-GameObject asset makes the cast
                // yield null so the AddComponent below throws.
                GameObject The_SR_Nand_Flip_Flop = Instantiate
                    (Resources.Load(Resource_Path_Reference), _Transform) as GameObject;
                The_SR_Nand_Flip_Flops[Index] = The_SR_Nand_Flip_Flop;
                // Components are attached here, before names, positions and rotations are applied,
                // whereas the single editable creator adds them after its text holder and leads.
                The_SR_Nand_Flip_Flop.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                The_SR_Nand_Flip_Flop.AddComponent<Selected_Component_Finalizer>();
                The_SR_Nand_Flip_Flop.AddComponent<Position_X_and_Y_Value_Modifier>();
                The_SR_Nand_Flip_Flop.AddComponent<Position_X_and_Y_Markers_Modifier>();
                The_SR_Nand_Flip_Flop.AddComponent<Rotation_Z_Marker_Holder>();
                // As in the single creator, the main script is the only type-specific component in
                // this set.
                The_SR_Nand_Flip_Flop.AddComponent<SR_Nand_Flip_Flop_w_PRE_and_CLR_Main_Script>();
                The_SR_Nand_Flip_Flop.AddComponent<Flip_Flop_Own_Input_Replacer>();
                The_SR_Nand_Flip_Flop.AddComponent<Outdated_Component_Record_Modifier>();
            }

            Usual_Properties.Names_and_Tags.Templates.Reinitializer _Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // This key string matches the count lookup above and the single creator's increment.
            _Reinitializer.Reinitialize(The_SR_Nand_Flip_Flops, "SR Nand Flip Flop w PRE and CLR", Connection_Reference);

            Usual_Properties.Positions.Templates.Reinitializer position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            // Positions are applied against _Transform, the parent chosen above.
            position_Reinitializer.Reinitialize(The_SR_Nand_Flip_Flops, _Transform, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Reinitializer rotation_z_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            rotation_z_Reinitializer.Reinitialize(The_SR_Nand_Flip_Flops, Connection_Reference);

            Text_Holders_Creator _Text_Holders_Creator = new Text_Holders_Creator();
            _Text_Holders_Creator.Create(The_SR_Nand_Flip_Flops);

            Editable_Components_Leads_Creator _Editable_Components_Leads_Creator = new Editable_Components_Leads_Creator();
            // Editable leads are used here, matching the single editable creator; the not-editable
            // recreator uses the other leads creator.
            _Editable_Components_Leads_Creator.Create(The_SR_Nand_Flip_Flops);

            Images_Initializer _Images_Initializer = new Images_Initializer();
            _Images_Initializer.Initialize(The_SR_Nand_Flip_Flops);

            Box_Colliders_Creator _Box_Colliders_Creator = new Box_Colliders_Creator();
            // The box sizes and offset are the same as in the single editable creator: 500 by 500,
            // then 500.2 by 500.2, both at (0, -37).
            _Box_Colliders_Creator.Create(The_SR_Nand_Flip_Flops, new Vector2(500, 500), new Vector2(0, -37), true);
            _Box_Colliders_Creator.Create(The_SR_Nand_Flip_Flops, new Vector2(500.2f, 500.2f), new Vector2(0, -37), false);

            Rigidbodies_Creator _Rigidbodies_Creator = new Rigidbodies_Creator();
            // Rigidbodies are added after both colliders.
            _Rigidbodies_Creator.Create(The_SR_Nand_Flip_Flops);

            Drag_Method_Callers_Creator _Drag_Method_Callers_Creator = new Drag_Method_Callers_Creator();
            // The event callers are added last, as in the single creator, in the order drag, then
            // double-click, then trigger exit.
            _Drag_Method_Callers_Creator.Create(The_SR_Nand_Flip_Flops);

            Double_Click_Method_Callers_Creator _Double_Click_Method_Callers_Creator = new Double_Click_Method_Callers_Creator();
            _Double_Click_Method_Callers_Creator.Create(The_SR_Nand_Flip_Flops);

            On_Trigger_Exit_Method_Callers_Creator _On_Trigger_Exit_Method_Callers_Creator = new On_Trigger_Exit_Method_Callers_Creator();
            _On_Trigger_Exit_Method_Callers_Creator.Create(The_SR_Nand_Flip_Flops);
        }
    }
}
