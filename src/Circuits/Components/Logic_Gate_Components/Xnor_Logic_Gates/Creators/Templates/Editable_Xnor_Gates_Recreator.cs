/*
 * Rebuilds every saved Xnor gate of a circuit as an editable object from the records reached
 * through the given connection. Create turns the stored Xnor count into that many instances of the
 * prefab at Resource_Path_Reference, parented under the circuit's first child. It attaches the
 * same eight scripts that the single Xnor creator adds, then passes the array through shared batch
 * helpers. These helpers restore names, positions and Z rotations from the database and then build
 * text holders, leads, images, colliders, rigidbodies and the event callers.
 */
using System;
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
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

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Xnor_Logic_Gates.Creators.Templates
{
    internal class Editable_Xnor_Gates_Recreator : Creators_Base
    {
        public Editable_Xnor_Gates_Recreator() { }
        /// <summary>
        /// The connection is only read here and is left open; Circuit_Transform_Ref needs at least
        /// one child.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Usual_Properties.Counts.Templates.Record_Getter Count = new Usual_Properties.Counts.Templates.Record_Getter();
            // The key "Xnor Logic Gate" matches the one the single-gate creator increments, so
            // each saved creation is rebuilt once. For example, a count of 3 yields three gates.
            int Element_Count = Convert.ToInt32(Count.Get("Xnor Logic Gate", Connection_Reference));
            // A zero count ends the method before any instance or helper is created.
            if (Element_Count == 0)
                return;
            // The first child acts as the components holder and serves both as the parent of each
            // gate and as an argument to the position pass.
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            // The array index ties each gate to the same slot in every batch pass below, in
            // creation order.
            GameObject[] Xnor_Gates = new GameObject[Element_Count];
            for (int Incrementor_1 = 0; Incrementor_1 < Element_Count; Incrementor_1++)
            {
                // If the loaded resource is not a GameObject, the as-cast returns null and the
                // following AddComponent calls fail.
                GameObject Xnor_Gate = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
                Xnor_Gates[Incrementor_1] = Xnor_Gate;
                // Scripts are attached inside the loop, before names and positions are reapplied
                // by the batch passes.
                Xnor_Gate.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                Xnor_Gate.AddComponent<Selected_Component_Finalizer>();
                Xnor_Gate.AddComponent<Position_X_and_Y_Value_Modifier>();
                Xnor_Gate.AddComponent<Position_X_and_Y_Markers_Modifier>();
                Xnor_Gate.AddComponent<Rotation_Z_Marker_Holder>();
                Xnor_Gate.AddComponent<Xnor_Gate_Main_Script>();
                Xnor_Gate.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
                Xnor_Gate.AddComponent<Outdated_Component_Record_Modifier>();
            }
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Adder = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // Only the name, position and rotation passes use the connection; the later passes
            // work on the gates alone.
            Name_Adder.Reinitialize(Xnor_Gates, "Xnor Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Position_Adder = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Adder.Reinitialize(Xnor_Gates, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Z_Adder = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Z_Adder.Reinitialize(Xnor_Gates, Connection_Reference);
            Text_Holders_Creator Text_Holders_Add = new Text_Holders_Creator();
            Text_Holders_Add.Create(Xnor_Gates);
            Editable_Components_Leads_Creator Leads_Add = new Editable_Components_Leads_Creator();
            // Leads come from the editable creator here, while the not-editable Xnor path uses
            // Not_Editable_Components_Leads_Creator.
            Leads_Add.Create(Xnor_Gates);
            Images_Initializer Images_Add = new Images_Initializer();
            Images_Add.Initialize(Xnor_Gates);
            Box_Colliders_Creator Colliders_Add = new Box_Colliders_Creator();
            // The x offset of 9.878525 matches the single Xnor creator. The second collider is 0.2
            // larger per axis and takes false instead of true.
            Colliders_Add.Create(Xnor_Gates, new Vector2(400f, 200f), new Vector2(9.878525f, 0f), true);
            Colliders_Add.Create(Xnor_Gates, new Vector2(400.2f, 200.2f), new Vector2(9.878525f, 0f), false);
            Rigidbodies_Creator Rigidbody_Add = new Rigidbodies_Creator();
            Rigidbody_Add.Create(Xnor_Gates);
            // The drag, double-click and trigger-exit passes exist only on the editable paths.
            Drag_Method_Callers_Creator Drag_Component_Add = new Drag_Method_Callers_Creator();
            Drag_Component_Add.Create(Xnor_Gates);
            Double_Click_Method_Callers_Creator Double_Click_Component_Add = new Double_Click_Method_Callers_Creator();
            Double_Click_Component_Add.Create(Xnor_Gates);
            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Component_Add = new On_Trigger_Exit_Method_Callers_Creator();
            On_Trigger_Exit_Component_Add.Create(Xnor_Gates);
        }
    }
}
