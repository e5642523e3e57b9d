/*
 * Rebuilds every saved Basic D Flip Flop of a circuit as an editable object. Create reads the
 * stored count under the key "Basic D Flip Flop", instantiates that many copies of the base
 * class's resource under the circuit's first child, and attaches the selection, position, marker,
 * main, input-replacing and record-modifying scripts to each copy. It then runs a series of batch
 * passes over the whole array. Names, positions and Z rotations are reinitialized through the
 * connection. Text holders, leads, images, two box colliders, a rigidbody and the drag,
 * double-click and trigger-exit callers follow.
 */
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Scripts;

namespace Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_D_Flip_Flops.Creators.Templates
{
    class Editable_Basic_D_Flip_Flops_Recreator : Creators_Base
    {
        /// <summary>
        /// Circuit_Transform_Ref must have at least one child whenever the stored count is above
        /// zero, because that first child becomes the parent of every new object. The connection is
        /// handed to the name, position and rotation passes and is left open when the method
        /// returns.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref,
            Connection Connection_Reference)
        {
            Record_Getter Basic_D_Flip_Flops_Count_Getter = new Record_Getter();
            // The stored value goes through Convert.ToInt32, so a null result becomes 0 and a
            // value that cannot be read as a number throws before any object is created.
            int Basic_D_Flip_Flops_Count = System.Convert.ToInt32(Basic_D_Flip_Flops_Count_Getter.
                Get("Basic D Flip Flop", Connection_Reference));
            // On a count of zero the method returns before GetChild is called, so a circuit with
            // no children causes no error in that case and nothing is instantiated.
            if (Basic_D_Flip_Flops_Count == 0)
                return;
            Transform Components_Holder_Transform = Circuit_Transform_Ref.GetChild(0);
            // The array keeps the new objects in creation order, and every later pass receives
            // this same array, so index i names the same flip flop in each pass. For a count of 3,
            // slots 0, 1 and 2 are all filled by the loop before the first pass runs.
            GameObject[] Basic_D_Flip_Flops = new GameObject[Basic_D_Flip_Flops_Count];
            for (int i = 0; i < Basic_D_Flip_Flops_Count; i++)
            {
                GameObject Basic_D_Flip_Flop = Instantiate(Resources.Load(Resource_Path_Reference),
                Components_Holder_Transform) as GameObject;
                Basic_D_Flip_Flops[i] = Basic_D_Flip_Flop;
                // The scripts are attached inside the loop, before names, positions and rotations
                // are applied, so every object already carries them when the reinitializers run.
                Basic_D_Flip_Flop.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                Basic_D_Flip_Flop.AddComponent<Selected_Component_Finalizer>();
                Basic_D_Flip_Flop.AddComponent<Position_X_and_Y_Value_Modifier>();
                Basic_D_Flip_Flop.AddComponent<Position_X_and_Y_Markers_Modifier>();
                Basic_D_Flip_Flop.AddComponent<Rotation_Z_Marker_Holder>();
                Basic_D_Flip_Flop.AddComponent<Basic_D_Flip_Flop_Main_Script>();
                Basic_D_Flip_Flop.AddComponent<Flip_Flop_Own_Input_Replacer>();
                Basic_D_Flip_Flop.AddComponent<Outdated_Component_Record_Modifier>();
            }
            // Names and tags, positions and Z rotations are the only passes given the connection;
            // every step after them takes just the array.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Names_Reinitializer =
                new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Names_Reinitializer.
            Reinitialize(Basic_D_Flip_Flops, "Basic D Flip Flop", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Positions_Reinitializer =
                new Usual_Properties.Positions.Templates.Reinitializer();
            // The position pass also receives the holder transform, the same parent the loop
            // instantiated into.
            Positions_Reinitializer.Reinitialize(Basic_D_Flip_Flops,
            Components_Holder_Transform, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotations_Z_Reinitializer =
                new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotations_Z_Reinitializer.Reinitialize(Basic_D_Flip_Flops, Connection_Reference);
            Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Creator();
            Text_Holders_Creator.Create(Basic_D_Flip_Flops);
            Editable_Components_Leads_Creator Leads_Creator = new Editable_Components_Leads_Creator();
            Leads_Creator.Create(Basic_D_Flip_Flops);
            Images_Initializer Images_Initializer = new Images_Initializer();
            Images_Initializer.Initialize(Basic_D_Flip_Flops);
            Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Creator();
            // Two box colliders share the zero offset: first 450 by 300 with the flag true, then
            // one 0.2 larger in each dimension, 450.2 by 300.2, with the flag false.
            Box_Colliders_Creator.Create(Basic_D_Flip_Flops,
            new Vector2(450, 300), new Vector2(0, 0), true);
            Box_Colliders_Creator.Create(Basic_D_Flip_Flops, new Vector2(450.2f, 300.2f), new Vector2(0, 0), false);
            Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Creator();
            Rigidbodies_Creator.Create(Basic_D_Flip_Flops);

            // The three event-caller passes run last, once colliders and rigidbodies exist on
            // every object.
            Drag_Method_Callers_Creator Drag_Method_Callers_Creator = new Drag_Method_Callers_Creator();
            Drag_Method_Callers_Creator.Create(Basic_D_Flip_Flops);
            Double_Click_Method_Callers_Creator Double_Click_Method_Callers_Creator = new Double_Click_Method_Callers_Creator();
            Double_Click_Method_Callers_Creator.Create(Basic_D_Flip_Flops);
            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Callers_Creator = new On_Trigger_Exit_Method_Callers_Creator();
            On_Trigger_Exit_Method_Callers_Creator.Create(Basic_D_Flip_Flops);
        }
    }
}
