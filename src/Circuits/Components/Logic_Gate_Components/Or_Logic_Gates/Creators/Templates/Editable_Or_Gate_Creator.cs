/*
 * Adds one new editable OR gate to a circuit and records it through the open connection. Create
 * instantiates the prefab under the given holder. It then uses the connection for name and tag,
 * for a position taken from the model transform and for a new Z rotation record, increments the
 * "Or Logic Gate" count, and closes the database. After that it builds the scene parts without the
 * database: a text holder, leads, the editing scripts with the OR main script, an image, two box
 * colliders, a rigidbody and the drag, double-click and trigger-exit callers. The flow matches the
 * single NOT gate creator step for step, differing in the key, the main script and the collider
 * sizes.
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
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Or_Logic_Gates.Creators.Templates
{
    internal class Editable_Or_Gate_Creator : Creators_Base
    {
        public Editable_Or_Gate_Creator() { }
        /// <summary>
        /// The caller passes the holder and a model transform; the connection must be open on entry
        /// and is closed by this method.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Or_Gate_Model_Transform_Ref, Connection Connection_Reference)
        {
            // Exactly one gate is made per call, parented directly to the passed holder.
            GameObject Or_Logic_Gate_Game_Object = Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
            Usual_Properties.Names_and_Tags.Templates.Initializer Component_Name_Tag_Initializer = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            // The name string is also the count key and has to stay the same as the one passed to
            // the incrementor below.
            Component_Name_Tag_Initializer.Initialize(Or_Logic_Gate_Game_Object, "Or Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Initializer Position_Initializer = new Usual_Properties.Positions.Templates.Initializer();
            // Or_Gate_Model_Transform_Ref is the source for the new gate's position.
            Position_Initializer.Initialize(Or_Logic_Gate_Game_Object , Or_Gate_Model_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Record_Creator Z_Rotation_Creator = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            Z_Rotation_Creator.Create(Or_Logic_Gate_Game_Object , Connection_Reference);
            Record_Value_Incrementor Component_Count_Incrementor = new Record_Value_Incrementor();
            // Each call adds one to the stored OR gate count, so the count tracks how many gates
            // this creator has recorded.
            Component_Count_Incrementor.Increment("Or Logic Gate", Connection_Reference);
            // Last use of the connection; any step that needs the database must stay above this
            // call.
            Connection_Reference.Close_Database();
            Text_Holder_Creator Text_Initializer = new Text_Holder_Creator();
            Text_Initializer.Create(Or_Logic_Gate_Game_Object.transform);
            Editable_Component_Leads_Creator Lead_Initializer = new Editable_Component_Leads_Creator();
            Lead_Initializer.Create(Or_Logic_Gate_Game_Object);

            // If the object is active, Unity runs each script's Awake and OnEnable as it is added,
            // so they see the object as the steps above left it, before the image, colliders,
            // rigidbody and callers are added.
            Or_Logic_Gate_Game_Object.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            Or_Logic_Gate_Game_Object.AddComponent<Selected_Component_Finalizer>();
            Or_Logic_Gate_Game_Object.AddComponent<Position_X_and_Y_Value_Modifier>();
            Or_Logic_Gate_Game_Object.AddComponent<Position_X_and_Y_Markers_Modifier>();
            Or_Logic_Gate_Game_Object.AddComponent<Rotation_Z_Marker_Holder>();
            Or_Logic_Gate_Game_Object.AddComponent<Or_Gate_Main_Script>();
            Or_Logic_Gate_Game_Object.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
            Or_Logic_Gate_Game_Object.AddComponent<Outdated_Component_Record_Modifier>();

            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Or_Logic_Gate_Game_Object);
            Box_Collider_Creator Box_Collider_Creator = new Box_Collider_Creator();
            // OR gates share the NOR size: a 400 by 200 collider with the flag true, then 400.2 by
            // 200.2 with it false, both centred at zero.
            Box_Collider_Creator.Create(Or_Logic_Gate_Game_Object, new Vector2(400, 200), new Vector2(0, 0), true);
            Box_Collider_Creator.Create(Or_Logic_Gate_Game_Object, new Vector2(400.2f, 200.2f), new Vector2(0, 0), false);
            Rigidbody_Creator Rigidbody_Initializer = new Rigidbody_Creator();
            Rigidbody_Initializer.Create(Or_Logic_Gate_Game_Object);
            // The event callers come last, after the colliders and rigidbody exist on the object.
            Drag_Method_Caller_Creator Drag_Initializer = new Drag_Method_Caller_Creator();
            Drag_Initializer.Create(Or_Logic_Gate_Game_Object);
            Double_Click_Method_Caller_Creator Double_Click_Initializer = new Double_Click_Method_Caller_Creator();
            Double_Click_Initializer.Create(Or_Logic_Gate_Game_Object);
            On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Method_Callers_Creator = new On_Trigger_Exit_Method_Caller_Creator();
            On_Trigger_Exit_Method_Callers_Creator.Create(Or_Logic_Gate_Game_Object);
        }
    }
}
