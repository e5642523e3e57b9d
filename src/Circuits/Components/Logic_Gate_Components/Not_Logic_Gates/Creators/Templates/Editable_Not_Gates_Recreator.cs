/*
 * Rebuilds all NOT gates counted in a circuit's stored records as editable scene objects. Create
 * reads the "Not Logic Gate" count that Editable_Not_Gate_Creator increments, instantiates that
 * many prefabs under the circuit's first child, and attaches the editing and main scripts inside
 * the loop. The array of new objects then goes through the batch steps in order. Name and tag,
 * position and Z rotation are restored using the connection. Text holders, leads, images, two box
 * colliders, a rigidbody and the drag, double-click and trigger-exit callers follow. The
 * connection is only read and is not closed here.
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
    internal class Editable_Not_Gates_Recreator : Creators_Base
    {
        public Editable_Not_Gates_Recreator() { }
        /// <summary>
        /// Unlike Editable_Not_Gate_Creator, this takes the circuit root instead of the holder and
        /// no model transform; the position step receives the connection instead.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // A null stored value converts to 0; a value that cannot be parsed as an integer makes
            // Convert.ToInt32 throw before anything is instantiated.
            int Count = System.Convert.ToInt32(Record_Getter.Get("Not Logic Gate", Connection_Reference));
            // Zero gates means an immediate return with nothing added to the scene.
            if (Count == 0)
                return;

            // The circuit's first child is used as the holder; GetChild(0) throws when the circuit
            // has none.
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            // One slot per stored gate; the array keeps instantiation order and is the single
            // input of every batch step below.
            GameObject[] Not_Gate_Game_Objects = new GameObject[Count];
            for (int i = 0; i < Count; i++)
            {
                // Resources.Load is called on every pass with the inherited
                // Resource_Path_Reference; an asset that is not a GameObject leaves a null
                // reference and the next AddComponent throws.
                GameObject Not_Logic_Gate_Game_Object = Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
                Not_Gate_Game_Objects[i] = Not_Logic_Gate_Game_Object;
                
                // This is the same script set, in the same order, that Editable_Not_Gate_Creator
                // adds to a single new gate, so the two lists have to be kept in step for rebuilt
                // and new gates to behave alike.
                Not_Logic_Gate_Game_Object.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                Not_Logic_Gate_Game_Object.AddComponent<Selected_Component_Finalizer>();
                Not_Logic_Gate_Game_Object.AddComponent<Position_X_and_Y_Value_Modifier>();
                Not_Logic_Gate_Game_Object.AddComponent<Position_X_and_Y_Markers_Modifier>();
                Not_Logic_Gate_Game_Object.AddComponent<Rotation_Z_Marker_Holder>();
                Not_Logic_Gate_Game_Object.AddComponent<Not_Gate_Main_Script>();
                Not_Logic_Gate_Game_Object.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
                Not_Logic_Gate_Game_Object.AddComponent<Outdated_Component_Record_Modifier>();
            }
            // Only the name and tag, position and Z rotation steps take the connection; everything
            // after them builds scene parts from the objects alone.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Component_Name_Tag_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Component_Name_Tag_Reinitializer.Reinitialize(Not_Gate_Game_Objects, "Not Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Reinitializer.Reinitialize(Not_Gate_Game_Objects, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Z_Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Z_Rotation_Reinitializer.Reinitialize(Not_Gate_Game_Objects, Connection_Reference);
            Text_Holders_Creator Text_Initializer = new Text_Holders_Creator();
            Text_Initializer.Create(Not_Gate_Game_Objects);
            Editable_Components_Leads_Creator Leads_Initializer = new Editable_Components_Leads_Creator();
            Leads_Initializer.Create(Not_Gate_Game_Objects);
            Images_Initializer Image_Initializer = new Images_Initializer();
            Image_Initializer.Initialize(Not_Gate_Game_Objects);
            Box_Colliders_Creator Box_Collider_Creator = new Box_Colliders_Creator();
            // 350 by 150 with the flag true, then 350.2 by 150.2 with it false, the same sizes the
            // single-gate creator uses.
            Box_Collider_Creator.Create(Not_Gate_Game_Objects, new Vector2(350, 150), new Vector2(0, 0), true);
            Box_Collider_Creator.Create(Not_Gate_Game_Objects, new Vector2(350.2f, 150.2f), new Vector2(0, 0), false);
            Rigidbodies_Creator Rigidbody_Initializer = new Rigidbodies_Creator();
            Rigidbody_Initializer.Create(Not_Gate_Game_Objects);
            // The three event-caller steps appear only in editable paths;
            // Not_Editable_Not_Gates_Creator ends with the rigidbody.
            Drag_Method_Callers_Creator Drag_Initializer = new Drag_Method_Callers_Creator();
            Drag_Initializer.Create(Not_Gate_Game_Objects);
            Double_Click_Method_Callers_Creator Double_Click_Initializer = new Double_Click_Method_Callers_Creator();
            Double_Click_Initializer.Create(Not_Gate_Game_Objects);
            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Callers_Creator = new On_Trigger_Exit_Method_Callers_Creator();
            On_Trigger_Exit_Method_Callers_Creator.Create(Not_Gate_Game_Objects);
        }
    }
}
