/*
 * Rebuilds every stored NAND gate of a circuit as an editable scene object. It reads a count under
 * the NAND key, instantiates that many copies of the resource prefab under the circuit's first
 * child, and attaches the eight per-gate scripts in the loop. The full array then goes through the
 * shared property steps. The first three restore name, tag, position and Z rotation from the
 * connection; the rest add text holders, leads, images, colliders, a rigidbody and the event
 * callers. All gates exist before any property step runs.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Nand_Logic_Gates.Creators.Templates
{
    class Editable_Nand_Gates_Recreator : Creators_Base
    {
        public Editable_Nand_Gates_Recreator() { }
        /// <summary>
        /// The connection is only read here. Neither a count increment nor a close happens in this
        /// method, so the caller stays responsible for it.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter_Ref = new Record_Getter();
            // This is the count that Editable_Nand_Gate_Creator raises under the same key. Each
            // gate created there becomes one more instantiation here.
            int Number_of_Editable_and_Editor = Convert.ToInt32(Record_Getter_Ref.Get("Nand Logic Gate", Connection_Reference));
            // A count of zero returns before GetChild, leaving the circuit untouched.
            if (Number_of_Editable_and_Editor == 0) return;
            // Every gate goes under the circuit's first child. GetChild throws if the circuit has
            // no children.
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            // For a stored count of 2, the array has two slots, and the loop fills index 0 and
            // then index 1. A negative count would make this allocation throw.
            GameObject[] Editable_and_Editor_Array = new GameObject[Number_of_Editable_and_Editor];
            //  Instantiate Game Objects
            for (int Current_Index = 0; Current_Index < Number_of_Editable_and_Editor; Current_Index++)
            {
                // Each pass creates a separate instance. A resource that is not a GameObject makes
                // the cast return null, and AddComponent would then fail.
                GameObject Editable_and_Editor = (Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject);
                Editable_and_Editor_Array[Current_Index] = Editable_and_Editor;
                // These are the same eight scripts the single-gate NAND creator adds, here
                // attached before any property step instead of after the leads.
                Editable_and_Editor.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                Editable_and_Editor.AddComponent<Selected_Component_Finalizer>();
                Editable_and_Editor.AddComponent<Position_X_and_Y_Value_Modifier>();
                Editable_and_Editor.AddComponent<Position_X_and_Y_Markers_Modifier>();
                Editable_and_Editor.AddComponent<Rotation_Z_Marker_Holder>();
                Editable_and_Editor.AddComponent<Nand_Gate_Main_Script>();
                Editable_and_Editor.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
                Editable_and_Editor.AddComponent<Outdated_Component_Record_Modifier>();
            }
            //  Properties
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Tag_Initializer_Ref = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // Every step below receives the same array in loop order; only the first three also
            // take the connection.
            Name_Tag_Initializer_Ref.Reinitialize(Editable_and_Editor_Array, "Nand Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Position_Initializer_Ref = new Usual_Properties.Positions.Templates.Reinitializer();
            // The position reinitializer receives the holder transform the gates were parented to,
            // besides the connection.
            Position_Initializer_Ref.Reinitialize(Editable_and_Editor_Array, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Z_Rotation_Initializer_Ref = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Z_Rotation_Initializer_Ref.Reinitialize(Editable_and_Editor_Array, Connection_Reference);
            Text_Holders_Creator Text_Holders_Creator_Ref = new Text_Holders_Creator();
            Text_Holders_Creator_Ref.Create(Editable_and_Editor_Array);
            Editable_Components_Leads_Creator Creator_Ref = new Editable_Components_Leads_Creator();
            // This is the editable leads creator. The not-editable NAND path swaps in
            // Not_Editable_Components_Leads_Creator here.
            Creator_Ref.Create(Editable_and_Editor_Array);
            Images_Initializer Image_Initializer_Ref = new Images_Initializer();
            Image_Initializer_Ref.Initialize(Editable_and_Editor_Array);
            Box_Colliders_Creator Box_Colliders_Creator_Ref = new Box_Colliders_Creator();
            // Two colliders per gate with zero offset: 400 by 200 with the flag true, and 400.2 by
            // 200.2 with the flag false, matching the single-gate creator.
            Box_Colliders_Creator_Ref.Create(Editable_and_Editor_Array, new Vector2(400, 200), new Vector2(0, 0), true);
            Box_Colliders_Creator_Ref.Create(Editable_and_Editor_Array, new Vector2(400.2f, 200.2f), new Vector2(0, 0), false);
            Rigidbodies_Creator Rigidbody_Creator_Ref = new Rigidbodies_Creator();
            Rigidbody_Creator_Ref.Create(Editable_and_Editor_Array);
            Drag_Method_Callers_Creator Drag_Method_Caller_Component_Creator_Ref = new Drag_Method_Callers_Creator();
            // The drag, double-click and trigger-exit callers appear only on the editable paths
            // and are added after the colliders and rigidbody.
            Drag_Method_Caller_Component_Creator_Ref.Create(Editable_and_Editor_Array);
            Double_Click_Method_Callers_Creator Double_Click_Method_Caller_Creator_Ref = new Double_Click_Method_Callers_Creator();
            Double_Click_Method_Caller_Creator_Ref.Create(Editable_and_Editor_Array);
            On_Trigger_Exit_Method_Callers_Creator Trigger_Exit_Script_Creator_Ref = new On_Trigger_Exit_Method_Callers_Creator();
            Trigger_Exit_Script_Creator_Ref.Create(Editable_and_Editor_Array);
        }
    }
}
