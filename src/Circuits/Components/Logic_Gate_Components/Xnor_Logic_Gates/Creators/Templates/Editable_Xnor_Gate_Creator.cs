/*
 * Adds one new editable Xnor gate to a circuit and writes its records through the given
 * connection. Create instantiates the prefab at Resource_Path_Reference under the components
 * holder. It then stores the gate's name, its position taken from the model transform and its Z
 * rotation, increments the saved Xnor count, and closes the database. Every step after the close
 * builds only the in-scene parts: text holder, leads, the interaction and record scripts, image,
 * two colliders, rigidbody and the event callers.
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

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Xnor_Logic_Gates.Creators.Templates
{
    internal class Editable_Xnor_Gate_Creator : Creators_Base
    {
        public Editable_Xnor_Gate_Creator() { }
        /// <summary>
        /// Components_Holder_Transform_Ref becomes the parent of the new gate.
        /// Xnor_Gate_Model_Transform_Ref is used only as the source passed to the position
        /// initializer.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Xnor_Gate_Model_Transform_Ref, Connection Connection_Reference)
        {
            GameObject Xnor_Gate = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
            Usual_Properties.Names_and_Tags.Templates.Initializer Name_Adder = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            // Single-gate creation uses Initializer on one GameObject, whereas the recreators call
            // Reinitializer on a whole array.
            Name_Adder.Initialize(Xnor_Gate, "Xnor Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Initializer Position_Adder = new Usual_Properties.Positions.Templates.Initializer();
            Position_Adder.Initialize(Xnor_Gate, Xnor_Gate_Model_Transform_Ref, Connection_Reference);
            // Z rotation here goes through a record creator, where the recreators use a batch
            // Reinitializer.
            Usual_Properties.Rotations_Z.Templates.Record_Creator Rotation_Z_Adder = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            Rotation_Z_Adder.Create(Xnor_Gate, Connection_Reference);
            Usual_Properties.Counts.Templates.Record_Value_Incrementor Count_Incrementor = new Usual_Properties.Counts.Templates.Record_Value_Incrementor();
            // Raising the count under "Xnor Logic Gate" keeps it in step with the recreators,
            // which instantiate exactly that many gates on reload. For example, a count of 4
            // becomes 5 after this call.
            Count_Incrementor.Increment("Xnor Logic Gate", Connection_Reference);
            // The connection is closed right after the last database step, so any further record
            // work has to be placed above this line.
            Connection_Reference.Close_Database();
            Text_Holder_Creator Text_Holder_Add = new Text_Holder_Creator();
            // The text holder creator takes the gate's transform rather than the GameObject.
            Text_Holder_Add.Create(Xnor_Gate.transform);
            Editable_Component_Leads_Creator Leads_Add = new Editable_Component_Leads_Creator();
            Leads_Add.Create(Xnor_Gate);
            // These scripts are attached only after the records exist and the connection is
            // closed.
            Xnor_Gate.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            Xnor_Gate.AddComponent<Selected_Component_Finalizer>();
            Xnor_Gate.AddComponent<Position_X_and_Y_Value_Modifier>();
            Xnor_Gate.AddComponent<Position_X_and_Y_Markers_Modifier>();
            Xnor_Gate.AddComponent<Rotation_Z_Marker_Holder>();
            Xnor_Gate.AddComponent<Xnor_Gate_Main_Script>();
            Xnor_Gate.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
            Xnor_Gate.AddComponent<Outdated_Component_Record_Modifier>();
            Image_Initializer Image_Add = new Image_Initializer();
            Image_Add.Initialize(Xnor_Gate);
            Box_Collider_Creator Collider0_Add = new Box_Collider_Creator();
            // Both colliders use an x offset of 9.878525, the same value the Xnor recreators use.
            // The second collider is 0.2 larger on each axis and takes false as its flag.
            Collider0_Add.Create(Xnor_Gate, new Vector2(400f, 200f), new Vector2(9.878525f, 0f), true);
            Collider0_Add.Create(Xnor_Gate, new Vector2(400.2f, 200.2f), new Vector2(9.878525f, 0f), false);
            Rigidbody_Creator Rigidbody_Add = new Rigidbody_Creator();
            Rigidbody_Add.Create(Xnor_Gate);
            Drag_Method_Caller_Creator Drag_Component_Add = new Drag_Method_Caller_Creator();
            // The three event callers are added last, matching their place at the end of the
            // editable recreators.
            Drag_Component_Add.Create(Xnor_Gate);
            Double_Click_Method_Caller_Creator Double_Click_Component_Add = new Double_Click_Method_Caller_Creator();
            Double_Click_Component_Add.Create(Xnor_Gate);
            On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Component_Add = new On_Trigger_Exit_Method_Caller_Creator();
            On_Trigger_Exit_Component_Add.Create(Xnor_Gate);
        }
    }
}
