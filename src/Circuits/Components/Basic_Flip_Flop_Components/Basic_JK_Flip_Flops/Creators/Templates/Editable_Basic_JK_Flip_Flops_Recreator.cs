/*
 * Rebuilds every saved Basic JK Flip Flop of a circuit as an editable object. Create reads the
 * count stored under "Basic JK Flip Flop", the same key the single-object creator increments. It
 * instantiates that many copies under the circuit's first child and attaches the selection,
 * position, marker, main, input-replacing and record-modifying scripts to each. Batch passes then
 * run over the whole array: names, positions and Z rotations through the connection, then text
 * holders, leads, images, two box colliders, a rigidbody and the drag, double-click and
 * trigger-exit callers.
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

namespace Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_JK_Flip_Flops.Creators.Templates
{
    class Editable_Basic_JK_Flip_Flops_Recreator : Creators_Base
    {
        /// <summary>
        /// The circuit must have at least one child when the stored count is positive, since child
        /// 0 becomes the parent of every rebuilt object. The connection is left open when the
        /// method returns.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref,
            Connection Connection_Reference)
        {
            Record_Getter Basic_JK_Flip_Flops_Count_Getter = new Record_Getter();
            // Convert.ToInt32 turns a null result into 0, and a value that cannot be read as a
            // number throws before any object exists.
            int Basic_JK_Flip_Flops_Count = System.Convert.ToInt32(Basic_JK_Flip_Flops_Count_Getter.
                Get("Basic JK Flip Flop", Connection_Reference));
            // A zero count returns before GetChild, so no child is needed and nothing is created.
            if (Basic_JK_Flip_Flops_Count == 0)
                return;
            Transform Components_Holder_Transform = Circuit_Transform_Ref.GetChild(0);
            // The loop fills every slot before any pass runs; for a count of 2, objects 0 and 1
            // both exist and carry their scripts before names are applied, and each pass then
            // walks the same two entries in the same order.
            GameObject[] Basic_JK_Flip_Flops = new GameObject[Basic_JK_Flip_Flops_Count];
            for (int i = 0; i < Basic_JK_Flip_Flops_Count; i++)
            {
                GameObject Basic_JK_Flip_Flop = Instantiate(Resources.Load(Resource_Path_Reference),
                Components_Holder_Transform) as GameObject;
                Basic_JK_Flip_Flops[i] = Basic_JK_Flip_Flop;
                // The scripts are attached during instantiation, so they are already present when
                // the reinitializers and creators below run.
                Basic_JK_Flip_Flop.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                Basic_JK_Flip_Flop.AddComponent<Selected_Component_Finalizer>();
                Basic_JK_Flip_Flop.AddComponent<Position_X_and_Y_Value_Modifier>();
                Basic_JK_Flip_Flop.AddComponent<Position_X_and_Y_Markers_Modifier>();
                Basic_JK_Flip_Flop.AddComponent<Rotation_Z_Marker_Holder>();
                Basic_JK_Flip_Flop.AddComponent<Basic_JK_Flip_Flop_Main_Script>();
                Basic_JK_Flip_Flop.AddComponent<Flip_Flop_Own_Input_Replacer>();
                Basic_JK_Flip_Flop.AddComponent<Outdated_Component_Record_Modifier>();
            }
            // Only the name, position and rotation passes take the connection; the rest work from
            // the array alone.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Names_Reinitializer =
                new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Names_Reinitializer.
            Reinitialize(Basic_JK_Flip_Flops, "Basic JK Flip Flop", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Positions_Reinitializer =
                new Usual_Properties.Positions.Templates.Reinitializer();
            // Positions also get the holder transform the objects were instantiated under.
            Positions_Reinitializer.Reinitialize(Basic_JK_Flip_Flops,
            Components_Holder_Transform, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotations_Z_Reinitializer =
                new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotations_Z_Reinitializer.Reinitialize(Basic_JK_Flip_Flops, Connection_Reference);
            Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Creator();
            Text_Holders_Creator.Create(Basic_JK_Flip_Flops);
            Editable_Components_Leads_Creator Leads_Creator = new Editable_Components_Leads_Creator();
            Leads_Creator.Create(Basic_JK_Flip_Flops);
            Images_Initializer Images_Initializer = new Images_Initializer();
            Images_Initializer.Initialize(Basic_JK_Flip_Flops);
            Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Creator();
            // Two colliders share the zero offset: 450 by 300 with the flag true, then 450.2 by
            // 300.2 with the flag false.
            Box_Colliders_Creator.Create(Basic_JK_Flip_Flops,
            new Vector2(450, 300), new Vector2(0, 0), true);
            Box_Colliders_Creator.Create(Basic_JK_Flip_Flops, new Vector2(450.2f, 300.2f), new Vector2(0, 0), false);
            Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Creator();
            Rigidbodies_Creator.Create(Basic_JK_Flip_Flops);

            // Event callers come last, once every object has its colliders and rigidbody.
            Drag_Method_Callers_Creator Drag_Method_Callers_Creator = new Drag_Method_Callers_Creator();
            Drag_Method_Callers_Creator.Create(Basic_JK_Flip_Flops);
            Double_Click_Method_Callers_Creator Double_Click_Method_Callers_Creator = new Double_Click_Method_Callers_Creator();
            Double_Click_Method_Callers_Creator.Create(Basic_JK_Flip_Flops);
            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Callers_Creator = new On_Trigger_Exit_Method_Callers_Creator();
            On_Trigger_Exit_Method_Callers_Creator.Create(Basic_JK_Flip_Flops);
        }
    }
}
