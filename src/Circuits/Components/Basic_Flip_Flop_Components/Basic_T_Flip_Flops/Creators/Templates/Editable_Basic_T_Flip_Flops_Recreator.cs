/*
 * Rebuilds every stored Basic T flip flop as an editable component. It reads the count under the
 * key the single-item creator increments, then instantiates that many copies of the shared prefab
 * under the circuit's first child. Each copy gets the same eight scripts the single-item creator
 * adds. Names, positions and rotations are then restored from the database by array-wide
 * reinitializers. These are followed by text holders, editable leads, images, two colliders,
 * rigidbodies and the drag, double-click and trigger-exit callers. Only the first three of those
 * steps get the connection, and it is left open.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;

namespace Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_T_Flip_Flops.Creators.Templates
{
    class Editable_Basic_T_Flip_Flops_Recreator : Creators_Base
    {
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // The value stored under this key sets the array size, so a stored 2 builds two flip
            // flops. A negative value would make the array allocation throw.
            int Count = System.Convert.ToInt32(Record_Getter.Get("Basic T Flip Flop", Connection_Reference));
            if (Count == 0)
            {
                // With nothing stored, returning here skips GetChild and every prefab load.
                return;
            }
            // The holder is taken as the circuit's first child, so the circuit needs at least one
            // child whenever the count is positive.
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            GameObject[] Flip_Flop_References_Array = new GameObject[Count];
            for (int i = 0; i < Count; i++)
            {
                // Loaded again on every pass from the path held in Creators_Base.
                GameObject Instantiated_Basic_T_Flip_Flop_Ref = (GameObject)Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref);
                Flip_Flop_References_Array[i] = Instantiated_Basic_T_Flip_Flop_Ref;

                // Scripts are attached one object at a time inside the loop, before any property
                // is restored. Every later step works on the whole array at once.
                Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Selected_Component_Finalizer>();
                Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Position_X_and_Y_Value_Modifier>();
                Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Position_X_and_Y_Markers_Modifier>();
                Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Rotation_Z_Marker_Holder>();
                Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Basic_T_Flip_Flop_Main_Script>();
                Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Flip_Flop_Own_Input_Replacer>();
                Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Outdated_Component_Record_Modifier>();
            }

            Usual_Properties.Names_and_Tags.Templates.Reinitializer Names_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // The same array, in creation order, goes to every step below, so each object passes
            // through all of them.
            Names_Reinitializer.Reinitialize(Flip_Flop_References_Array, "Basic T Flip Flop", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Positions_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            Positions_Reinitializer.Reinitialize(Flip_Flop_References_Array, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotations_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotations_Reinitializer.Reinitialize(Flip_Flop_References_Array, Connection_Reference);
            Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Creator();
            Text_Holders_Creator.Create(Flip_Flop_References_Array);
            Editable_Components_Leads_Creator Editable_Components_Leads_Creator = new Editable_Components_Leads_Creator();
            Editable_Components_Leads_Creator.Create(Flip_Flop_References_Array);
            Images_Initializer Images_Initializer = new Images_Initializer();
            Images_Initializer.Initialize(Flip_Flop_References_Array);
            Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Creator();
            // Two colliders per object, both at zero offset: 450 by 300 with the flag true, then
            // 450.2 by 300.2 with it false. This matches the single-item creator.
            Box_Colliders_Creator.Create(Flip_Flop_References_Array, new Vector2(450.0F, 300.0F), new Vector2(0.0F, 0.0F), true);
            Box_Colliders_Creator.Create(Flip_Flop_References_Array, new Vector2(450.2F, 300.2F), new Vector2(0.0F, 0.0F), false);
            Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Creator();
            Rigidbodies_Creator.Create(Flip_Flop_References_Array);
            Drag_Method_Callers_Creator Drag_Method_Callers_Creator = new Drag_Method_Callers_Creator();
            // These callers use the array-taking creators, where the single-item creator uses
            // their single-object forms.
            Drag_Method_Callers_Creator.Create(Flip_Flop_References_Array);
            Double_Click_Method_Callers_Creator Double_Click_Method_Callers_Creator = new Double_Click_Method_Callers_Creator();
            Double_Click_Method_Callers_Creator.Create(Flip_Flop_References_Array);
            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Callers_Creator = new On_Trigger_Exit_Method_Callers_Creator();
            On_Trigger_Exit_Callers_Creator.Create(Flip_Flop_References_Array);
        }
    }
}
