/*
 * Adds one new editable NOT gate to a circuit and records it. Create instantiates the prefab under
 * the given holder. It then uses the open connection for name and tag, for a position taken from
 * the model transform and for a new Z rotation record, increments the "Not Logic Gate" count, and
 * closes the database. Only after that does it build the scene-side parts: a text holder, leads,
 * the editing and main scripts, an image, two box colliders, a rigidbody and the drag,
 * double-click and trigger-exit callers. The incremented count is what
 * Editable_Not_Gates_Recreator reads to decide how many NOT gates to rebuild.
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

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Not_Logic_Gates.Creators.Templates
{
    internal class Editable_Not_Gate_Creator : Creators_Base
    {
        public Editable_Not_Gate_Creator() { }
        /// <summary>
        /// Takes the holder that becomes the gate's parent, a model transform used as the position
        /// source, and an open connection that this method closes.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Not_Gate_Model_Transform_Ref, Connection Connection_Reference)
        {
            // Unlike the recreators, the holder is passed in directly instead of being found as a
            // circuit's first child, and exactly one object is made.
            GameObject Not_Logic_Gate_Game_Object = Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
            Usual_Properties.Names_and_Tags.Templates.Initializer Component_Name_Tag_Initializer = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            // This key must stay identical to the one given to the count incrementor below and
            // read by Editable_Not_Gates_Recreator.
            Component_Name_Tag_Initializer.Initialize(Not_Logic_Gate_Game_Object, "Not Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Initializer Position_Initializer = new Usual_Properties.Positions.Templates.Initializer();
            Position_Initializer.Initialize(Not_Logic_Gate_Game_Object, Not_Gate_Model_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Record_Creator Z_Rotation_Creator = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            // A new Z rotation record is created here, where the recreators only reinitialize
            // rotations for existing gates.
            Z_Rotation_Creator.Create(Not_Logic_Gate_Game_Object, Connection_Reference);
            Record_Value_Incrementor Component_Count_Incrementor = new Record_Value_Incrementor();
            // The count rises by one per call, and the recreators instantiate exactly that many
            // gates, so every gate made here is counted once.
            Component_Count_Incrementor.Increment("Not Logic Gate", Connection_Reference);
            // Every step that takes the connection runs above this line and none below does; a new
            // step that needs the database has to go before the close.
            Connection_Reference.Close_Database();
            Text_Holder_Creator Text_Initializer = new Text_Holder_Creator();
            // The single-object creators used from here take one object or its transform, where
            // the recreators use their plural counterparts on arrays.
            Text_Initializer.Create(Not_Logic_Gate_Game_Object.transform);
            Editable_Component_Leads_Creator Lead_Initializer = new Editable_Component_Leads_Creator();
            Lead_Initializer.Create(Not_Logic_Gate_Game_Object);

            // Scripts are added after the text holder and leads exist. If the object is active,
            // Unity runs each script's Awake and OnEnable as it is added, so they see the object
            // as the steps above left it, before the image, colliders, rigidbody and callers
            // exist.
            Not_Logic_Gate_Game_Object.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            Not_Logic_Gate_Game_Object.AddComponent<Selected_Component_Finalizer>();
            Not_Logic_Gate_Game_Object.AddComponent<Position_X_and_Y_Value_Modifier>();
            Not_Logic_Gate_Game_Object.AddComponent<Position_X_and_Y_Markers_Modifier>();
            Not_Logic_Gate_Game_Object.AddComponent<Rotation_Z_Marker_Holder>();
            Not_Logic_Gate_Game_Object.AddComponent<Not_Gate_Main_Script>();
            Not_Logic_Gate_Game_Object.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
            Not_Logic_Gate_Game_Object.AddComponent<Outdated_Component_Record_Modifier>();

            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Not_Logic_Gate_Game_Object);
            Box_Collider_Creator Box_Collider_Creator = new Box_Collider_Creator();
            // NOT gate colliders are smaller than the NOR and OR ones: 350 by 150 with the flag
            // true, then 350.2 by 150.2 with it false, both centred at zero.
            Box_Collider_Creator.Create(Not_Logic_Gate_Game_Object, new Vector2(350, 150), new Vector2(0, 0), true);
            Box_Collider_Creator.Create(Not_Logic_Gate_Game_Object, new Vector2(350.2f, 150.2f), new Vector2(0, 0), false);
            Rigidbody_Creator Rigidbody_Initializer = new Rigidbody_Creator();
            Rigidbody_Initializer.Create(Not_Logic_Gate_Game_Object);
            Drag_Method_Caller_Creator Drag_Initializer = new Drag_Method_Caller_Creator();
            Drag_Initializer.Create(Not_Logic_Gate_Game_Object);
            Double_Click_Method_Caller_Creator Double_Click_Initializer = new Double_Click_Method_Caller_Creator();
            Double_Click_Initializer.Create(Not_Logic_Gate_Game_Object);
            On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Method_Callers_Creator = new On_Trigger_Exit_Method_Caller_Creator();
            On_Trigger_Exit_Method_Callers_Creator.Create(Not_Logic_Gate_Game_Object);
        }
    }
}
