/*
 * Places one new editable basic SR nand flip flop under the components holder and records it in
 * the database. It instantiates the prefab at the inherited resource path. Through the given
 * connection it writes the name and tag, position and Z rotation records, then increments the
 * stored count for the "Basic SR Nand Flip Flop" key and closes the connection. Only after that
 * does it build the text holder and leads, attach eight scripts, and add the image, two box
 * colliders, a rigidbody and the drag, double click and trigger exit callers.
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
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_SR_Nand_Flip_Flops.Creators.Templates
{
    
    //Creates editable basic SR nand flip flop.
    internal class Editable_Basic_SR_Nand_Flip_Flop_Creator : Creators_Base
    {
        /// <summary>
        /// The connection must be open on entry, because the first four steps write through it and
        /// this method closes it itself. The model transform is only handed to the position
        /// initializer.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Basic_SR_Nand_Flip_Flop_Model_Trform_Ref, Connection Connection_Reference)
        {
            // The object is parented to the components holder as it is instantiated, so every
            // later step works on an object that is already in that hierarchy.
            GameObject Basic_SR_Nand_Flip_Flop = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;


            //Instances of names and tags creator classes, functions are called in these instances
            Usual_Properties.Names_and_Tags.Templates.Initializer Initializer_Instance = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            Usual_Properties.Positions.Templates.Initializer Add_Positions_Initializer_Instance = new Usual_Properties.Positions.Templates.Initializer();
            Usual_Properties.Rotations_Z.Templates.Record_Creator Record_Creator_Instance = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            Record_Value_Incrementor Incrementor_Instance = new Record_Value_Incrementor();
            Text_Holder_Creator Text_Holder_Creator_Instance = new Text_Holder_Creator();
            Editable_Component_Leads_Creator Editable_Component_Leads_Creator_Instance = new Editable_Component_Leads_Creator();
            Image_Initializer Image_Initializer_Instance = new Image_Initializer();
            Box_Collider_Creator Box_Collider_Creator_Instance = new Box_Collider_Creator();
            Rigidbody_Creator Rigidbody_Creator_Instance = new Rigidbody_Creator();
            Drag_Method_Caller_Creator Drag_Method_Caller_Creator_Instance = new Drag_Method_Caller_Creator();
            Double_Click_Method_Caller_Creator Double_Click_Method_Caller_Creator_Instance = new Double_Click_Method_Caller_Creator();
            On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Method_Caller_Creator_Instance = new On_Trigger_Exit_Method_Caller_Creator();

            // The type key passed here is the same one whose count is incremented below and later
            // read back by the recreators, so the name records and the count describe one
            // component type.
            Initializer_Instance.Initialize(Basic_SR_Nand_Flip_Flop, "Basic SR Nand Flip Flop", Connection_Reference);
            Add_Positions_Initializer_Instance.Initialize(Basic_SR_Nand_Flip_Flop, Basic_SR_Nand_Flip_Flop_Model_Trform_Ref, Connection_Reference);
            Record_Creator_Instance.Create(Basic_SR_Nand_Flip_Flop, Connection_Reference);
            // Adds one to the stored count for this type. The recreators size their object arrays
            // from this number, so a circuit where this method ran twice is rebuilt as an array of
            // two.
            Incrementor_Instance.Increment("Basic SR Nand Flip Flop", Connection_Reference);
            // This is placed after the last step that takes the connection. Every call below works
            // only on the game object, so a database step moved below this line would run against
            // a closed connection.
            Connection_Reference.Close_Database();

            // The text holder is built from the object's transform, while the leads creator takes
            // the game object itself.
            Text_Holder_Creator_Instance.Create(Basic_SR_Nand_Flip_Flop.transform);
            Editable_Component_Leads_Creator_Instance.Create(Basic_SR_Nand_Flip_Flop);

            //Own script of the created basic SR nand flip flop component
            Basic_SR_Nand_Flip_Flop.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            Basic_SR_Nand_Flip_Flop.AddComponent<Selected_Component_Finalizer>();
            Basic_SR_Nand_Flip_Flop.AddComponent<Position_X_and_Y_Value_Modifier>();
            Basic_SR_Nand_Flip_Flop.AddComponent<Position_X_and_Y_Markers_Modifier>();
            Basic_SR_Nand_Flip_Flop.AddComponent<Rotation_Z_Marker_Holder>();
            // The main script is the only one of the eight attached scripts that differs between
            // the nand and nor creators.
            Basic_SR_Nand_Flip_Flop.AddComponent<Basic_SR_Nand_Flip_Flop_Main_Script>();
            Basic_SR_Nand_Flip_Flop.AddComponent<Flip_Flop_Own_Input_Replacer>();
            Basic_SR_Nand_Flip_Flop.AddComponent<Outdated_Component_Record_Modifier>();

            // The image is initialized after all scripts are attached and before the colliders and
            // rigidbody are added.
            Image_Initializer_Instance.Initialize(Basic_SR_Nand_Flip_Flop);
            // The first collider is 500 by 300, with a zero offset and the flag set to true.
            Box_Collider_Creator_Instance.Create(Basic_SR_Nand_Flip_Flop, new Vector2(500, 300), new Vector2(0, 0), true);
            // The second collider also has a zero offset but is 0.2 longer on each side (500.2 by
            // 300.2), with the flag false, so it fully encloses the first.
            Box_Collider_Creator_Instance.Create(Basic_SR_Nand_Flip_Flop, new Vector2(500.2f, 300.2f), new Vector2(0, 0), false);
            // The rigidbody is added only after both colliders exist.
            Rigidbody_Creator_Instance.Create(Basic_SR_Nand_Flip_Flop);
            // The three event callers come last. They and the selection and position scripts are
            // what the not editable recreator leaves out.
            Drag_Method_Caller_Creator_Instance.Create(Basic_SR_Nand_Flip_Flop);
            Double_Click_Method_Caller_Creator_Instance.Create(Basic_SR_Nand_Flip_Flop);
            On_Trigger_Exit_Method_Caller_Creator_Instance.Create(Basic_SR_Nand_Flip_Flop);
        }
    }
}
