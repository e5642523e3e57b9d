/*
 * Rebuilds every saved Basic D Flip Flop of a circuit as a non-editable object. It reads the
 * stored count, instantiates that many copies under the circuit's first child with only the main
 * script attached, then runs batch passes over the array for names, positions, Z rotations, text
 * holders, leads, images, box colliders and rigidbodies. Compared with the editable recreator it
 * adds no selection, position, marker, input-replacing or record-modifying scripts, uses the
 * non-editable leads creator, and creates no drag, double-click or trigger-exit callers.
 */
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;

namespace Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_D_Flip_Flops.Creators.Templates
{
    class Not_Editable_Basic_D_Flip_Flops_Creator : Creators_Base
    {
        internal void Create(Transform Circuit_Transform_Ref,
            Connection Connection_Reference)
        {
            Record_Getter Basic_D_Flip_Flops_Count_Getter = new Record_Getter();
            // A null value converts to 0; a value that cannot be read as a number throws before
            // anything is created.
            int Basic_D_Flip_Flops_Count = System.Convert.ToInt32(Basic_D_Flip_Flops_Count_Getter.
                Get("Basic D Flip Flop", Connection_Reference));
            // Returning on zero skips GetChild, so the circuit needs no child when there is
            // nothing to rebuild.
            if (Basic_D_Flip_Flops_Count == 0)
                return;
            Transform Components_Holder_Transform = Circuit_Transform_Ref.GetChild(0);
            // Each later pass gets this whole array, so object order stays the same across every
            // pass.
            GameObject[] Basic_D_Flip_Flops = new GameObject[Basic_D_Flip_Flops_Count];
            for (int i = 0; i < Basic_D_Flip_Flops_Count; i++)
            {
                GameObject Basic_D_Flip_Flop = Instantiate(Resources.Load(Resource_Path_Reference),
                Components_Holder_Transform) as GameObject;
                Basic_D_Flip_Flops[i] = Basic_D_Flip_Flop;
                // The main script is the only component added per object inside the loop.
                Basic_D_Flip_Flop.AddComponent<Basic_D_Flip_Flop_Main_Script>();
            }
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Names_Reinitializer =
                new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Names_Reinitializer.
            Reinitialize(Basic_D_Flip_Flops, "Basic D Flip Flop", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Positions_Reinitializer =
                new Usual_Properties.Positions.Templates.Reinitializer();
            Positions_Reinitializer.Reinitialize(Basic_D_Flip_Flops,
            Components_Holder_Transform, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotations_Z_Reinitializer =
                new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotations_Z_Reinitializer.Reinitialize(Basic_D_Flip_Flops, Connection_Reference);
            Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Creator();
            Text_Holders_Creator.Create(Basic_D_Flip_Flops);
            // The leads creator is the only property pass that differs from the editable
            // recreator; the other passes are called the same way.
            Not_Editable_Components_Leads_Creator Leads_Creator = new Not_Editable_Components_Leads_Creator();
            Leads_Creator.Create(Basic_D_Flip_Flops);
            Images_Initializer Images_Initializer = new Images_Initializer();
            Images_Initializer.Initialize(Basic_D_Flip_Flops);
            Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Creator();
            // The collider sizes match the editable version: 450 by 300 with the flag true, then
            // 450.2 by 300.2 with the flag false, both at zero offset.
            Box_Colliders_Creator.Create(Basic_D_Flip_Flops,
            new Vector2(450, 300), new Vector2(0, 0), true);
            Box_Colliders_Creator.Create(Basic_D_Flip_Flops, new Vector2(450.2f, 300.2f), new Vector2(0, 0), false);
            Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Creator();
            Rigidbodies_Creator.Create(Basic_D_Flip_Flops);
        }
    }
}
