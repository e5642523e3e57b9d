/*
 * Rebuilds every saved Xnor... no, see below.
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

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Or_Logic_Gates.Creators.Templates
{
    internal class Editable_Or_Gates_Recreator : Creators_Base
    {
        public Editable_Or_Gates_Recreator() { }
        /// <summary>
        /// Circuit_Transform_Ref must have at least one child, because its first child becomes the
        /// parent of every gate. The connection is read here but this method never closes it.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Usual_Properties.Counts.Templates.Record_Getter Count = new Usual_Properties.Counts.Templates.Record_Getter();
            // The count stored under the key "Or Logic Gate" decides how many gates are rebuilt.
            // For example, a stored 3 yields three instances indexed 0 to 2.
            int Element_Count = Convert.ToInt32(Count.Get("Or Logic Gate", Connection_Reference));
            // When there are no saved gates, nothing is instantiated and no helper runs, so the
            // holder is left untouched.
            if (Element_Count == 0)
                return;
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            // The array keeps creation order, so index i refers to the same gate in every batch
            // pass that follows.
            GameObject[] Or_Gates = new GameObject[Element_Count];
            for (int Incrementor_1 = 0; Incrementor_1 < Element_Count; Incrementor_1++)
            {
                // The as-cast gives null if the loaded resource is not a GameObject, and the
                // AddComponent calls below then fail.
                GameObject Or_Gate = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
                Or_Gates[Incrementor_1] = Or_Gate;
                // Scripts are attached before any batch pass runs. So each gate already carries
                // its selection, position, marker, main, input-replacer and record scripts when
                // names and positions are reapplied.
                Or_Gate.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                Or_Gate.AddComponent<Selected_Component_Finalizer>();
                Or_Gate.AddComponent<Position_X_and_Y_Value_Modifier>();
                Or_Gate.AddComponent<Position_X_and_Y_Markers_Modifier>();
                Or_Gate.AddComponent<Rotation_Z_Marker_Holder>();
                Or_Gate.AddComponent<Or_Gate_Main_Script>();
                Or_Gate.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
                Or_Gate.AddComponent<Outdated_Component_Record_Modifier>();
            }
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Adder = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // Only the name, position and rotation passes take the connection; every later pass
            // works on the gate array alone.
            Name_Adder.Reinitialize(Or_Gates, "Or Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Position_Adder = new Usual_Properties.Positions.Templates.Reinitializer();
            // The position pass also receives the holder transform, which is the same parent the
            // gates were instantiated under.
            Position_Adder.Reinitialize(Or_Gates, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Z_Adder = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Z_Adder.Reinitialize(Or_Gates, Connection_Reference);
            Text_Holders_Creator Text_Holders_Add = new Text_Holders_Creator();
            Text_Holders_Add.Create(Or_Gates);
            Editable_Components_Leads_Creator Leads_Add = new Editable_Components_Leads_Creator();
            Leads_Add.Create(Or_Gates);
            Images_Initializer Images_Add = new Images_Initializer();
            Images_Add.Initialize(Or_Gates);
            Box_Colliders_Creator Colliders_Add = new Box_Colliders_Creator();
            // Each gate gets two box colliders with a zero offset. The second is 0.2 larger on
            // each axis than the first and is created with the flag false instead of true.
            Colliders_Add.Create(Or_Gates, new Vector2(400f, 200f), new Vector2(0f, 0f), true);
            Colliders_Add.Create(Or_Gates, new Vector2(400.2f, 200.2f), new Vector2(0f, 0f), false);
            Rigidbodies_Creator Rigidbody_Add = new Rigidbodies_Creator();
            Rigidbody_Add.Create(Or_Gates);
            // These three event-caller passes, which run last, are the ones the not-editable
            // creators leave out.
            Drag_Method_Callers_Creator Drag_Component_Add = new Drag_Method_Callers_Creator();
            Drag_Component_Add.Create(Or_Gates);
            Double_Click_Method_Callers_Creator Double_Click_Component_Add = new Double_Click_Method_Callers_Creator();
            Double_Click_Component_Add.Create(Or_Gates);
            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Component_Add = new On_Trigger_Exit_Method_Callers_Creator();
            On_Trigger_Exit_Component_Add.Create(Or_Gates);
        }
    }
}
