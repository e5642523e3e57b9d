/*
 * Rebuilds SR Nand flip-flops with PRE and CLR in the not-editable form, reading the count stored
 * under the same key the editable creator increments. It instantiates that many prefab copies
 * under the circuit's first child, each carrying only its main script. The array then runs through
 * names, positions, Z rotation, text holders, not-editable leads, images, two box colliders and
 * rigidbodies. It adds none of the selection, position, marker, input-replacer or record-modifier
 * components and none of the event callers that the editable recreator attaches. The flow matches
 * the JK creator except for the key, the main script and the collider width.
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

namespace Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.SR_Nand_Flip_Flops.Creators.Templates
{
    internal class Not_Editable_SR_Nand_Flip_Flops_w_PRE_and_CLR_Creator : Creators_Base
    {
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter _Record_Getter = new Record_Getter();
            // A null value from the getter converts to 0 here.
            int Count = System.Convert.ToInt32
                (_Record_Getter.Get("SR Nand Flip Flop w PRE and CLR", Connection_Reference));
            // A count of 0 returns before any transform lookup or allocation.
            if (Count is 0) { return; }
            
            // GetChild(0) throws if the circuit transform has no children, which is reached only
            // when the count is non-zero.
            Transform _Transform = Circuit_Transform_Ref.GetChild(0);
            GameObject[] The_SR_Nand_Flip_Flops = new GameObject[Count];
            for (int Index = 0; Index < Count; Index++)
            {
                // Instantiate throws on a null load, and a non-GameObject asset leaves the cast
                // null so AddComponent fails.
                GameObject The_SR_Nand_Flip_Flop = Instantiate
                    (Resources.Load(Resource_Path_Reference), _Transform) as GameObject;
                The_SR_Nand_Flip_Flops[Index] = The_SR_Nand_Flip_Flop;
                // The main script is the only component attached in this form.
                The_SR_Nand_Flip_Flop.AddComponent<SR_Nand_Flip_Flop_w_PRE_and_CLR_Main_Script>();
            }

            Usual_Properties.Names_and_Tags.Templates.Reinitializer _Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // This key must stay identical to the count lookup above and to the editable creator's
            // increment.
            _Reinitializer.Reinitialize(The_SR_Nand_Flip_Flops, "SR Nand Flip Flop w PRE and CLR", Connection_Reference);

            Usual_Properties.Positions.Templates.Reinitializer position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            // Positions are applied against the same parent the copies were created under.
            position_Reinitializer.Reinitialize(The_SR_Nand_Flip_Flops, _Transform, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Reinitializer rotation_z_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            rotation_z_Reinitializer.Reinitialize(The_SR_Nand_Flip_Flops, Connection_Reference);

            Text_Holders_Creator _Text_Holders_Creator = new Text_Holders_Creator();
            _Text_Holders_Creator.Create(The_SR_Nand_Flip_Flops);

            Not_Editable_Components_Leads_Creator _Not_Editable_Components_Leads_Creator = new Not_Editable_Components_Leads_Creator();
            // This uses not-editable leads, unlike the editable recreator, which uses
            // Editable_Components_Leads_Creator.
            _Not_Editable_Components_Leads_Creator.Create(The_SR_Nand_Flip_Flops);

            Images_Initializer _Images_Initializer = new Images_Initializer();
            _Images_Initializer.Initialize(The_SR_Nand_Flip_Flops);

            Box_Colliders_Creator _Box_Colliders_Creator = new Box_Colliders_Creator();
            // Both boxes share the offset (0, -37); the first is 500 by 500, wider than the JK
            // creator's 450.
            _Box_Colliders_Creator.Create(The_SR_Nand_Flip_Flops,
                new Vector2(500f, 500f), new Vector2(0, -37), true);
            // The second box is 500.2 by 500.2, 0.2 larger per dimension with the same centre, and
            // differs from the first only in the boolean.
            _Box_Colliders_Creator.Create(The_SR_Nand_Flip_Flops,
                new Vector2(500.2f, 500.2f), new Vector2(0, -37), false);

            Rigidbodies_Creator _Rigidbodies_Creator = new Rigidbodies_Creator();
            // Rigidbodies come last, after both colliders; no event callers follow in this form.
            _Rigidbodies_Creator.Create(The_SR_Nand_Flip_Flops);
        }
    }
}
