/*
 * Rebuilds all of a circuit's JK flip-flops with PRE and CLR from the database. It reads a count
 * under the key "JK Flip Flop w PRE and CLR" and instantiates that many copies of the prefab at
 * Resource_Path_Reference under the circuit's first child. The whole array then passes through a
 * fixed sequence of helpers: names and tags, positions, Z rotations, text holders, leads, images,
 * two box colliders and rigidbodies. Only the first three helpers take Connection_Reference, and
 * the rest work on the GameObjects alone. Each copy gets only its main script, with no drag,
 * double-click or trigger-exit callers.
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
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.JK_Flip_Flops.Creators.Templates
{
    internal class N_Editable_JK_Flip_Flops_w_PRE_and_CLR_Creator : Creators_Base
    {
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter _Record_Getter = new Record_Getter();
            // Convert.ToInt32 turns the fetched value into the number of copies to build, and a
            // null value converts to 0.
            int Count = System.Convert.ToInt32
                (_Record_Getter.Get("JK Flip Flop w PRE and CLR", Connection_Reference));
            // A count of 0 returns before GetChild and before any allocation, so a circuit with
            // none of these flip-flops never needs a child transform.
            if (Count is 0) { return; }

            // The copies are parented to the circuit's first child, not to the circuit itself;
            // GetChild(0) throws if the circuit has no children.
            Transform _Transform = Circuit_Transform_Ref.GetChild(0);
            // The array is sized to exactly Count, and a negative count throws on this allocation.
            GameObject[] The_JK_Flip_Flops = new GameObject[Count];
            for (int Index = 0; Index < Count; Index++)
            {
                // Instantiate throws if Resources.Load returns null; if the loaded asset is not a
                // GameObject, the "as" cast yields null and the AddComponent call below throws.
                GameObject The_JK_Flip_Flop = Instantiate
                    (Resources.Load(Resource_Path_Reference), _Transform) as GameObject;
                The_JK_Flip_Flops[Index] = The_JK_Flip_Flop;
                The_JK_Flip_Flop.AddComponent<JK_Flip_Flop_w_PRE_and_CLR_Main_Script>();
            }

            Usual_Properties.Names_and_Tags.Templates.Reinitializer _Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // This key string is the same one used for the count lookup above, so change both
            // together.
            _Reinitializer.Reinitialize(The_JK_Flip_Flops, "JK Flip Flop w PRE and CLR", Connection_Reference);

            Usual_Properties.Positions.Templates.Reinitializer position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            // The position pass also gets _Transform, the same parent the copies were instantiated
            // under.
            position_Reinitializer.Reinitialize(The_JK_Flip_Flops, _Transform, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Reinitializer rotation_z_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            rotation_z_Reinitializer.Reinitialize(The_JK_Flip_Flops, Connection_Reference);

            Text_Holders_Creator _Text_Holders_Creator = new Text_Holders_Creator();
            _Text_Holders_Creator.Create(The_JK_Flip_Flops);

            Not_Editable_Components_Leads_Creator _Not_Editable_Components_Leads_Creator = new Not_Editable_Components_Leads_Creator();
            // This uses the not-editable leads creator, as the not-editable SR Nand creator does;
            // the editable variants use Editable_Components_Leads_Creator.
            _Not_Editable_Components_Leads_Creator.Create(The_JK_Flip_Flops);

            Images_Initializer _Images_Initializer = new Images_Initializer();
            _Images_Initializer.Initialize(The_JK_Flip_Flops);

            Box_Colliders_Creator _Box_Colliders_Creator = new Box_Colliders_Creator();
            // The two boxes share the offset (0, -37) and so share a centre; the second is 450.2
            // by 500.2, which is 0.2 larger in each dimension than the 450 by 500 first box, and
            // only the boolean argument differs.
            _Box_Colliders_Creator.Create(The_JK_Flip_Flops, new Vector2(450, 500), new Vector2(0, -37), true);
            _Box_Colliders_Creator.Create(The_JK_Flip_Flops, new Vector2(450.2f, 500.2f), new Vector2(0, -37), false);

            Rigidbodies_Creator _Rigidbodies_Creator = new Rigidbodies_Creator();
            // Rigidbodies are added last, after both colliders exist on every copy.
            _Rigidbodies_Creator.Create(The_JK_Flip_Flops);
        }
    }
}
