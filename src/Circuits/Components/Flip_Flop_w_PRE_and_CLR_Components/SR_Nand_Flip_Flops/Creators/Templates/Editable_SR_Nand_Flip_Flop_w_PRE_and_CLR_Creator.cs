/*
 * Creates one SR Nand flip-flop with PRE and CLR from the prefab at Resource_Path_Reference under
 * the given holder, writes its database records and then finishes the object in memory. Database
 * work comes first: names and tags, a position taken from the model transform, a Z-rotation
 * record, and an increment of the value under "SR Nand Flip Flop w PRE and CLR". The recreator and
 * the not-editable creator read that same key to decide how many copies to rebuild. After
 * Close_Database, each step uses only the GameObject: a text holder, leads, eight behaviour
 * components, an image, two box colliders, a rigidbody, and drag, double-click and trigger-exit
 * callers.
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
    internal class Editable_SR_Nand_Flip_Flop_w_PRE_and_CLR_Creator : Creators_Base
    {
        /// <summary>
        /// Components_Holder_Transform_Ref becomes the parent, while
        /// SR_Nand_Flip_Flop_Model_Trform_Ref is passed only to the position initializer.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform SR_Nand_Flip_Flop_Model_Trform_Ref, Connection Connection_Reference)
        {
            // Instantiate throws if Resources.Load returns null; if the asset is not a GameObject,
            // the cast yields null and the first helper that touches the object fails.
            GameObject The_SR_Nand_Flip_Flop = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;

            Usual_Properties.Names_and_Tags.Templates.Initializer _Initializer = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            // The single-object Initializer is used here, where the recreators call Reinitializer
            // on an array.
            _Initializer.Initialize(The_SR_Nand_Flip_Flop, "SR Nand Flip Flop w PRE and CLR", Connection_Reference);

            Usual_Properties.Positions.Templates.Initializer position_Initializer = new Usual_Properties.Positions.Templates.Initializer();
            // The position is taken from the model transform, not from the holder the object was
            // parented to.
            position_Initializer.Initialize(The_SR_Nand_Flip_Flop, SR_Nand_Flip_Flop_Model_Trform_Ref, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Record_Creator _Record_Creator = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            _Record_Creator.Create(The_SR_Nand_Flip_Flop, Connection_Reference);

            Record_Value_Incrementor _Record_Value_Incrementor = new Record_Value_Incrementor();
            // The recreator and the not-editable creator size their arrays from the value under
            // this same key, so this string must stay identical to theirs.
            _Record_Value_Incrementor.Increment("SR Nand Flip Flop w PRE and CLR", Connection_Reference);

            // Every call that takes Connection_Reference sits above this line and nothing below
            // uses the connection, so any new database step must go before it.
            Connection_Reference.Close_Database();

            Text_Holder_Creator _Text_Holder_Creator = new Text_Holder_Creator();
            // This single-object helper takes the transform, while the recreators'
            // Text_Holders_Creator takes the whole array.
            _Text_Holder_Creator.Create(The_SR_Nand_Flip_Flop.transform);

            Editable_Component_Leads_Creator _Editable_Component_Leads_Creator = new Editable_Component_Leads_Creator();
            // The editable leads creator matches the editable recreator; the not-editable creators
            // use Not_Editable_Components_Leads_Creator instead.
            _Editable_Component_Leads_Creator.Create(The_SR_Nand_Flip_Flop);

            // These eight components are attached after the text holder and leads exist and before
            // the image, colliders and rigidbody; the editable recreator attaches the same eight
            // in the same order, but inside its instantiation loop.
            The_SR_Nand_Flip_Flop.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            The_SR_Nand_Flip_Flop.AddComponent<Selected_Component_Finalizer>();
            The_SR_Nand_Flip_Flop.AddComponent<Position_X_and_Y_Value_Modifier>();
            The_SR_Nand_Flip_Flop.AddComponent<Position_X_and_Y_Markers_Modifier>();
            The_SR_Nand_Flip_Flop.AddComponent<Rotation_Z_Marker_Holder>();
            // The SR Nand main script is the only component in this group that is specific to this
            // flip-flop type.
            The_SR_Nand_Flip_Flop.AddComponent<SR_Nand_Flip_Flop_w_PRE_and_CLR_Main_Script>();
            The_SR_Nand_Flip_Flop.AddComponent<Flip_Flop_Own_Input_Replacer>();
            The_SR_Nand_Flip_Flop.AddComponent<Outdated_Component_Record_Modifier>();

            Image_Initializer _Image_Initializer = new Image_Initializer();
            _Image_Initializer.Initialize(The_SR_Nand_Flip_Flop);

            Box_Collider_Creator _Box_Collider_Creator = new Box_Collider_Creator();
            // The first box is 500 by 500 with offset (0, -37), while the JK creator uses a width
            // of 450 with the same offset.
            _Box_Collider_Creator.Create(The_SR_Nand_Flip_Flop,
                new Vector2(500f, 500f), new Vector2(0, -37), true);
            // This second box is 500.2 by 500.2, 0.2 larger in each dimension than the first, with
            // the same offset and so the same centre; only the boolean differs.
            _Box_Collider_Creator.Create(The_SR_Nand_Flip_Flop,
                new Vector2(500.2f, 500.2f), new Vector2(0, -37), false);

            Rigidbody_Creator _Rigidbody_Creator = new Rigidbody_Creator();
            // The rigidbody is added after both colliders.
            _Rigidbody_Creator.Create(The_SR_Nand_Flip_Flop);

            Drag_Method_Caller_Creator _Drag_Method_Caller_Creator = new Drag_Method_Caller_Creator();
            // The drag, double-click and trigger-exit callers come last, after the colliders and
            // rigidbody are in place.
            _Drag_Method_Caller_Creator.Create(The_SR_Nand_Flip_Flop);

            Double_Click_Method_Caller_Creator _Double_Click_Method_Caller_Creator = new Double_Click_Method_Caller_Creator();
            _Double_Click_Method_Caller_Creator.Create(The_SR_Nand_Flip_Flop);

            On_Trigger_Exit_Method_Caller_Creator _On_Trigger_Exit_Method_Caller_Creator = new On_Trigger_Exit_Method_Caller_Creator();
            _On_Trigger_Exit_Method_Caller_Creator.Create(The_SR_Nand_Flip_Flop);
        }
    }
}
