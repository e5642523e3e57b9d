/*
 * Rebuilds every NOR gate counted in a circuit's stored records as an editable scene object.
 * Create reads the stored count for "Nor Logic Gate", instantiates that many copies of the prefab
 * at the inherited Resource_Path_Reference under the circuit's first child, and attaches the
 * editing and main scripts to each copy. The whole batch then goes through a fixed sequence of
 * steps. Name and tag, position and Z rotation are restored using the connection. Text holders,
 * leads, images, two box colliders, a rigidbody and the drag, double-click and trigger-exit
 * callers are then added.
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

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Nor_Logic_Gates.Creators.Templates
{
    internal class Editable_Nor_Gates_Recreator : Creators_Base
    {
        public Editable_Nor_Gates_Recreator() { }
        /// <summary>
        /// Takes the circuit's root transform and an open connection; the connection is only read
        /// here and is not closed, so the caller keeps ownership of it.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // Convert.ToInt32 turns a null stored value into 0, and a string that is not an
            // integer throws a FormatException before anything is instantiated. The same key
            // string is passed to the name and tag reinitializer below and must stay identical in
            // both places.
            int Count = System.Convert.ToInt32(Record_Getter.Get("Nor Logic Gate", Connection_Reference));
            // With no stored gates nothing is instantiated and no later step runs, so the holder
            // is left untouched.
            if (Count == 0)
                return;

            // The circuit's first child is taken as the holder for all components; GetChild throws
            // if the circuit has no children. The same transform is later handed to the position
            // reinitializer.
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            // Every batch step below receives this same array, in instantiation order; a negative
            // count would make this allocation throw an OverflowException.
            GameObject[] Nor_Gate_Game_Objects = new GameObject[Count];
            for (int i = 0; i < Count; i++)
            {
                // The prefab is loaded and instantiated once per pass as a child of the holder; if
                // the loaded asset is not a GameObject the as-cast yields null and the
                // AddComponent calls below throw.
                GameObject Nor_Logic_Gate_Game_Object = Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
                Nor_Gate_Game_Objects[i] = Nor_Logic_Gate_Game_Object;

                // If the object is active, Unity runs Awake and OnEnable of each added script
                // immediately, so any such code sees the object before name, position and rotation
                // are restored below.
                Nor_Logic_Gate_Game_Object.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                Nor_Logic_Gate_Game_Object.AddComponent<Selected_Component_Finalizer>();
                Nor_Logic_Gate_Game_Object.AddComponent<Position_X_and_Y_Value_Modifier>();
                Nor_Logic_Gate_Game_Object.AddComponent<Position_X_and_Y_Markers_Modifier>();
                Nor_Logic_Gate_Game_Object.AddComponent<Rotation_Z_Marker_Holder>();
                Nor_Logic_Gate_Game_Object.AddComponent<Nor_Gate_Main_Script>();
                Nor_Logic_Gate_Game_Object.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
                Nor_Logic_Gate_Game_Object.AddComponent<Outdated_Component_Record_Modifier>();
            }
            // Name and tag, position and Z rotation are the only steps given the connection;
            // everything after them works from the objects alone.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Component_Name_Tag_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Component_Name_Tag_Reinitializer.Reinitialize(Nor_Gate_Game_Objects, "Nor Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Reinitializer.Reinitialize(Nor_Gate_Game_Objects, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Z_Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Z_Rotation_Reinitializer.Reinitialize(Nor_Gate_Game_Objects, Connection_Reference);
            Text_Holders_Creator Text_Initializer = new Text_Holders_Creator();
            Text_Initializer.Create(Nor_Gate_Game_Objects);
            Editable_Components_Leads_Creator Leads_Initializer = new Editable_Components_Leads_Creator();
            Leads_Initializer.Create(Nor_Gate_Game_Objects);
            Images_Initializer Image_Initializer = new Images_Initializer();
            Image_Initializer.Initialize(Nor_Gate_Game_Objects);
            Box_Colliders_Creator Box_Collider_Creator = new Box_Colliders_Creator();
            // Two colliders share a zero centre: a 400 by 200 one with the flag true, then one 0.2
            // larger on each axis, 400.2 by 200.2, with the flag false.
            Box_Collider_Creator.Create(Nor_Gate_Game_Objects, new Vector2(400, 200), new Vector2(0, 0), true);
            Box_Collider_Creator.Create(Nor_Gate_Game_Objects, new Vector2(400.2f, 200.2f), new Vector2(0, 0), false);
            Rigidbodies_Creator Rigidbody_Initializer = new Rigidbodies_Creator();
            Rigidbody_Initializer.Create(Nor_Gate_Game_Objects);
            // Only the editable path adds the drag, double-click and trigger-exit callers;
            // Not_Editable_Nor_Gates_Creator stops after the rigidbody.
            Drag_Method_Callers_Creator Drag_Initializer = new Drag_Method_Callers_Creator();
            Drag_Initializer.Create(Nor_Gate_Game_Objects);
            Double_Click_Method_Callers_Creator Double_Click_Initializer = new Double_Click_Method_Callers_Creator();
            Double_Click_Initializer.Create(Nor_Gate_Game_Objects);
            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Callers_Creator = new On_Trigger_Exit_Method_Callers_Creator();
            On_Trigger_Exit_Method_Callers_Creator.Create(Nor_Gate_Game_Objects);
        }
    }
}
