/*
 * Adds one new editable Xor gate to a circuit and records it through the given connection. Create
 * instantiates the prefab at Resource_Path_Reference under the components holder. It then writes
 * the gate's name, its position taken from the model transform and its Z rotation, increments the
 * saved Xor count, and closes the database. After that it builds only scene-side parts: text
 * holder, editable leads, the interaction and record scripts, image, two zero-offset colliders,
 * rigidbody and the drag, double-click and trigger-exit callers.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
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

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Xor_Logic_Gates.Creators.Templates
{
    internal class Editable_Xor_Gate_Creator : Creators_Base
    {
        public Editable_Xor_Gate_Creator() { }
        /// <summary>
        /// The new gate is parented under Components_Holder_Transform_Ref, and
        /// Xor_Gate_Model_Transform_Ref is passed to the position initializer as its source.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Xor_Gate_Model_Transform_Ref, Connection Connection_Reference)
        {
            // If the loaded resource is not a GameObject, the as-cast yields null and the steps
            // below fail on it.
            GameObject Xor_Gate = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
            Usual_Properties.Names_and_Tags.Templates.Initializer Name_Adder = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            // The name is initialized for this single gate under the "Xor Logic Gate" key, the
            // same key the count increment uses.
            Name_Adder.Initialize(Xor_Gate, "Xor Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Initializer Position_Adder = new Usual_Properties.Positions.Templates.Initializer();
            Position_Adder.Initialize(Xor_Gate, Xor_Gate_Model_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Record_Creator Rotation_Z_Adder = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            // The Z rotation record is created here for the new gate, before the count is raised.
            Rotation_Z_Adder.Create(Xor_Gate, Connection_Reference);
            Usual_Properties.Counts.Templates.Record_Value_Incrementor Count_Incrementor = new Usual_Properties.Counts.Templates.Record_Value_Incrementor();
            // The Xor count goes up by one; for example, 0 becomes 1, and that count is how many
            // gates a later rebuild would instantiate.
            Count_Incrementor.Increment("Xor Logic Gate", Connection_Reference);
            // Every database step must happen before this close, since nothing after it uses the
            // connection.
            Connection_Reference.Close_Database();
            Text_Holder_Creator Text_Holder_Add = new Text_Holder_Creator();
            // The text holder creator is given the transform rather than the GameObject.
            Text_Holder_Add.Create(Xor_Gate.transform);
            Editable_Component_Leads_Creator Leads_Add = new Editable_Component_Leads_Creator();
            Leads_Add.Create(Xor_Gate);
            // The eight scripts are added only after the records are written and the connection is
            // closed.
            Xor_Gate.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            Xor_Gate.AddComponent<Selected_Component_Finalizer>();
            Xor_Gate.AddComponent<Position_X_and_Y_Value_Modifier>();
            Xor_Gate.AddComponent<Position_X_and_Y_Markers_Modifier>();
            Xor_Gate.AddComponent<Rotation_Z_Marker_Holder>();
            Xor_Gate.AddComponent<Xor_Gate_Main_Script>();
            Xor_Gate.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
            Xor_Gate.AddComponent<Outdated_Component_Record_Modifier>();
            Image_Initializer Image_Add = new Image_Initializer();
            Image_Add.Initialize(Xor_Gate);
            Box_Collider_Creator Collider0_Add = new Box_Collider_Creator();
            // Unlike the Xnor creator, both colliders use a zero offset. The second is 0.2 larger
            // on each axis and takes false as its flag.
            Collider0_Add.Create(Xor_Gate, new Vector2(400f, 200f), new Vector2(0f, 0f), true);
            Collider0_Add.Create(Xor_Gate, new Vector2(400.2f, 200.2f), new Vector2(0f, 0f), false);
            Rigidbody_Creator Rigidbody_Add = new Rigidbody_Creator();
            Rigidbody_Add.Create(Xor_Gate);
            Drag_Method_Caller_Creator Drag_Component_Add = new Drag_Method_Caller_Creator();
            // The event callers come last, after the rigidbody has been added.
            Drag_Component_Add.Create(Xor_Gate);
            Double_Click_Method_Caller_Creator Double_Click_Component_Add = new Double_Click_Method_Caller_Creator();
            Double_Click_Component_Add.Create(Xor_Gate);
            On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Component_Add = new On_Trigger_Exit_Method_Caller_Creator();
            On_Trigger_Exit_Component_Add.Create(Xor_Gate);
        }
    }
}
