/*
 * Creates one SR Nor flip-flop with PRE and CLR, following the same steps as the editable SR Nand
 * creator with the key "SR Nor Flip Flop w PRE and CLR" and the SR Nor main script. Records are
 * written first: names and tags, a position taken from the model transform, a Z-rotation record
 * and an increment of the value under that key. Close_Database follows, and the later steps touch
 * only the GameObject: a text holder, editable leads, eight components, an image, two box
 * colliders, a rigidbody, and drag, double-click and trigger-exit callers. None of the recreators
 * in this document reads the SR Nor key.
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

namespace Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.SR_Nor_Flip_Flops.Creators.Templates
{
    internal class Editable_SR_Nor_Flip_Flop_w_PRE_and_CLR_Creator : Creators_Base
    {
        /// <summary>
        /// Components_Holder_Transform_Ref becomes the parent, and
        /// SR_Nor_Flip_Flop_Model_Trform_Ref supplies only the position.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform SR_Nor_Flip_Flop_Model_Trform_Ref, Connection Connection_Reference)
        {
            // Instantiate throws if Resources.Load returns null; a non-GameObject asset makes the
            // cast null and the later helpers fail.
            GameObject The_SR_Nor_Flip_Flop = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;

            Usual_Properties.Names_and_Tags.Templates.Initializer _Initializer = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            // This key differs from the SR Nand key, so counts for the two types are kept under
            // separate strings.
            _Initializer.Initialize(The_SR_Nor_Flip_Flop, "SR Nor Flip Flop w PRE and CLR", Connection_Reference);

            Usual_Properties.Positions.Templates.Initializer position_Initializer = new Usual_Properties.Positions.Templates.Initializer();
            // The position comes from the model transform, not from the holder.
            position_Initializer.Initialize(The_SR_Nor_Flip_Flop, SR_Nor_Flip_Flop_Model_Trform_Ref, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Record_Creator _Record_Creator = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            // A Z-rotation record is created here, while the recreators reinitialize rotations
            // from existing records.
            _Record_Creator.Create(The_SR_Nor_Flip_Flop, Connection_Reference);

            Record_Value_Incrementor _Record_Value_Incrementor = new Record_Value_Incrementor();
            // This uses the same key as the names initializer above; any recreator for this type
            // has to read this exact string.
            _Record_Value_Incrementor.Increment("SR Nor Flip Flop w PRE and CLR", Connection_Reference);

            // All calls that take Connection_Reference are above this line, and none below use it,
            // so new database steps belong above.
            Connection_Reference.Close_Database();

            Text_Holder_Creator _Text_Holder_Creator = new Text_Holder_Creator();
            // The single-object text holder helper takes the transform rather than an array.
            _Text_Holder_Creator.Create(The_SR_Nor_Flip_Flop.transform);

            Editable_Component_Leads_Creator _Editable_Component_Leads_Creator = new Editable_Component_Leads_Creator();
            // Editable leads are used, as in the editable SR Nand creator.
            _Editable_Component_Leads_Creator.Create(The_SR_Nor_Flip_Flop);

            // These eight components come after the text holder and leads and before the image,
            // colliders and rigidbody; the set and order match the SR Nand creator except for the
            // main script.
            The_SR_Nor_Flip_Flop.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            The_SR_Nor_Flip_Flop.AddComponent<Selected_Component_Finalizer>();
            The_SR_Nor_Flip_Flop.AddComponent<Position_X_and_Y_Value_Modifier>();
            The_SR_Nor_Flip_Flop.AddComponent<Position_X_and_Y_Markers_Modifier>();
            The_SR_Nor_Flip_Flop.AddComponent<Rotation_Z_Marker_Holder>();
            // This SR Nor main script is the only type-specific component in the group.
            The_SR_Nor_Flip_Flop.AddComponent<SR_Nor_Flip_Flop_w_PRE_and_CLR_Main_Script>();
            // Flip_Flop_Own_Input_Replacer is the same type the SR Nand creators attach.
            The_SR_Nor_Flip_Flop.AddComponent<Flip_Flop_Own_Input_Replacer>();
            The_SR_Nor_Flip_Flop.AddComponent<Outdated_Component_Record_Modifier>();

            Image_Initializer _Image_Initializer = new Image_Initializer();
            _Image_Initializer.Initialize(The_SR_Nor_Flip_Flop);

            Box_Collider_Creator _Box_Collider_Creator = new Box_Collider_Creator();
            // The first box is 500 by 500 at offset (0, -37), the same as the SR Nand creator.
            _Box_Collider_Creator.Create(The_SR_Nor_Flip_Flop, 
                new Vector2(500f, 500f), new Vector2(0, -37), true);
            // The second box is 500.2 by 500.2 with the same offset and centre; only the boolean
            // argument differs.
            _Box_Collider_Creator.Create(The_SR_Nor_Flip_Flop,
                new Vector2(500.2f, 500.2f), new Vector2(0, -37), false);

            Rigidbody_Creator _Rigidbody_Creator = new Rigidbody_Creator();
            // The rigidbody is added after both colliders.
            _Rigidbody_Creator.Create(The_SR_Nor_Flip_Flop);

            Drag_Method_Caller_Creator _Drag_Method_Caller_Creator = new Drag_Method_Caller_Creator();
            // The event callers are added last, in the order drag, double-click, trigger exit,
            // matching the SR Nand creator.
            _Drag_Method_Caller_Creator.Create(The_SR_Nor_Flip_Flop);

            Double_Click_Method_Caller_Creator _Double_Click_Method_Caller_Creator = new Double_Click_Method_Caller_Creator();
            _Double_Click_Method_Caller_Creator.Create(The_SR_Nor_Flip_Flop);

            On_Trigger_Exit_Method_Caller_Creator _On_Trigger_Exit_Method_Caller_Creator = new On_Trigger_Exit_Method_Caller_Creator();
            _On_Trigger_Exit_Method_Caller_Creator.Create(The_SR_Nor_Flip_Flop);
        }
    }
}
