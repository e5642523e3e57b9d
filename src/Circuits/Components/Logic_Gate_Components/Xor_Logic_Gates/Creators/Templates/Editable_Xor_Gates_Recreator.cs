/*
 * Rebuilds every Xor gate of a circuit as an editable scene object, using a count saved in the
 * database. Create reads the number stored under "Xor Logic Gate" and instantiates that many
 * copies of the prefab at Resource_Path_Reference under the circuit's first child, attaching the
 * per-gate scripts inside the creation loop. The filled array then goes, in a fixed order, to
 * shared helpers. Name and tag, position and rotation are restored from the same connection, and
 * then text holders, leads, images, two box colliders, rigidbodies and the drag, double-click and
 * trigger-exit callers are added.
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
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using System;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Xor_Logic_Gates.Creators.Templates
{
    class Editable_Xor_Gates_Recreator : Creators_Base
    {

        /// <summary>
        /// Adds nothing to Creators_Base's construction. Resource_Path_Reference, the prefab path
        /// that Create loads, is not declared in this class and comes from the base.
        /// </summary>
        public Editable_Xor_Gates_Recreator() : base()
        {
            
        }

        /// <summary>
        /// Only the count lookup runs when the stored count is zero. Otherwise
        /// Circuit_Transform_Ref must have at least one child, since GetChild(0) throws for a
        /// transform with none.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // This key string matches the one passed to the name and tag reinitializer below.
            // Convert.ToInt32 turns a null result into 0, which takes the early return. A stored
            // "4" gives 4, an array of length 4, and loop passes with Count 0 to 3.
            int Xor_Logic_Gate_Count = Convert.ToInt32(Record_Getter.Get("Xor Logic Gate", Connection_Reference));

            if (Xor_Logic_Gate_Count == 0)
            {
                return;
            }

            // Every recreated gate is parented to this first child, and the same transform is
            // later passed to the position reinitializer.
            Transform Components_Holder_Transform_Reference = Circuit_Transform_Ref.GetChild(0);

            GameObject[] Created_Xor_Logic_Gates = new GameObject[Xor_Logic_Gate_Count];

            for (int Count = 0; Count < Xor_Logic_Gate_Count; Count++)
            {
                // Resources.Load runs once per pass. The as cast yields null if the loaded asset
                // is not a GameObject, and the AddComponent calls below then throw.
                GameObject Created_Xor_Logic_Gate = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Reference) as GameObject;
                Created_Xor_Logic_Gates[Count] = Created_Xor_Logic_Gate;

                // Scripts are attached here, one gate at a time, before any of the array-wide
                // steps below run. Not_Editable_Xor_Gates_Creator attaches only
                // Xor_Gate_Main_Script.
                Created_Xor_Logic_Gate.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                Created_Xor_Logic_Gate.AddComponent<Selected_Component_Finalizer>();

                Created_Xor_Logic_Gate.AddComponent<Position_X_and_Y_Value_Modifier>();
                Created_Xor_Logic_Gate.AddComponent<Position_X_and_Y_Markers_Modifier>();
                Created_Xor_Logic_Gate.AddComponent<Rotation_Z_Marker_Holder>();

                Created_Xor_Logic_Gate.AddComponent<Xor_Gate_Main_Script>();
                Created_Xor_Logic_Gate.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
                Created_Xor_Logic_Gate.AddComponent<Outdated_Component_Record_Modifier>();
            }

            // From here on each helper receives the whole array, so every gate is instantiated and
            // scripted before its name, tag, position or rotation is restored.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Tag_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Name_Tag_Reinitializer.Reinitialize(Created_Xor_Logic_Gates, "Xor Logic Gate", Connection_Reference);

            Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Reinitializer.Reinitialize(Created_Xor_Logic_Gates, Components_Holder_Transform_Reference, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Reinitializer.Reinitialize(Created_Xor_Logic_Gates, Connection_Reference);

            Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Creator();
            Text_Holders_Creator.Create(Created_Xor_Logic_Gates);

            Editable_Components_Leads_Creator Editable_Components_Leads_Creator = new Editable_Components_Leads_Creator();
            Editable_Components_Leads_Creator.Create(Created_Xor_Logic_Gates);

            Images_Initializer Image_Initializer = new Images_Initializer();
            Image_Initializer.Initialize(Created_Xor_Logic_Gates);

            Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Creator();
            // Both calls use the same zero offset. They differ only in the final flag and in a
            // size 0.2 larger on each axis: 400.2 by 200.2 against 400 by 200.
            // Not_Editable_Xor_Gates_Creator repeats these exact values.
            Box_Colliders_Creator.Create(Created_Xor_Logic_Gates, new Vector2(400, 200), new Vector2(0, 0), true);
            Box_Colliders_Creator.Create(Created_Xor_Logic_Gates, new Vector2(400.2f, 200.2f), new Vector2(0, 0), false);

            Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Creator();
            Rigidbodies_Creator.Create(Created_Xor_Logic_Gates);

            Drag_Method_Callers_Creator Drag_Method_Callers_Creator = new Drag_Method_Callers_Creator();
            Drag_Method_Callers_Creator.Create(Created_Xor_Logic_Gates);

            Double_Click_Method_Callers_Creator Double_Click_Method_Callers_Creator = new Double_Click_Method_Callers_Creator();
            Double_Click_Method_Callers_Creator.Create(Created_Xor_Logic_Gates);

            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Callers_Creator = new On_Trigger_Exit_Method_Callers_Creator();
            On_Trigger_Exit_Method_Callers_Creator.Create(Created_Xor_Logic_Gates);
        }
    }
}
