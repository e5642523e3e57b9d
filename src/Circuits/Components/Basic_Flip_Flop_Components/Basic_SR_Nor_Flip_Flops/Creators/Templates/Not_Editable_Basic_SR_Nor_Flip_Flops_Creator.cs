/*
 * Rebuilds every Basic SR Nor flip flop stored in the database as a non-editable object inside a
 * circuit. The stored count decides how many copies of the shared prefab are created under the
 * circuit's first child. Each copy gets only its main script, with no selection, drag or event
 * scripts. The whole array, in creation order, then goes through the name, position and rotation
 * reinitializers, which use the open connection. After that come text holder, lead, image,
 * collider and rigidbody setup, which do not use it.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;

namespace Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_SR_Nor_Flip_Flops.Creators.Templates
{
    class Not_Editable_Basic_SR_Nor_Flip_Flops_Creator : Creators_Base
    {
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // The value stored under this key sets the array size, so a stored 3 builds three
            // instances. The same key string is reused for the names below. A negative value would
            // make the array allocation throw.
            int Count = System.Convert.ToInt32(Record_Getter.Get("Basic SR Nor Flip Flop", Connection_Reference));
            if (Count == 0)
            {
                // Returning here means GetChild and Resources.Load are never reached when nothing
                // is stored.
                return;
            }
            // The holder is taken as the circuit's first child, so the circuit needs at least one
            // child whenever the count is positive.
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            GameObject[] Clocks_References_Array = new GameObject[Count];
            for (int i = 0; i < Count; i++)
            {
                // The prefab path comes from Creators_Base and is loaded again on every pass. The
                // flip flop kind comes only from the script added next and the name given later.
                GameObject Instantiated_Basic_SR_Nor_Flip_Flop_Ref = (GameObject)Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref);
                Clocks_References_Array[i] = Instantiated_Basic_SR_Nor_Flip_Flop_Ref;
                Instantiated_Basic_SR_Nor_Flip_Flop_Ref.AddComponent<Basic_SR_Nor_Flip_Flop_Main_Script>();
            }
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Names_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Names_Reinitializer.Reinitialize(Clocks_References_Array, "Basic SR Nor Flip Flop", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Positions_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            Positions_Reinitializer.Reinitialize(Clocks_References_Array, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Reinitializer.Reinitialize(Clocks_References_Array, Connection_Reference);
            Text_Holders_Creator Texts_Holder_Creator = new Text_Holders_Creator();
            Texts_Holder_Creator.Create(Clocks_References_Array);
            Not_Editable_Components_Leads_Creator Leads_Initializer = new Not_Editable_Components_Leads_Creator();
            Leads_Initializer.Create(Clocks_References_Array);
            Images_Initializer Image_Initializer = new Images_Initializer();
            Image_Initializer.Initialize(Clocks_References_Array);
            Box_Colliders_Creator Box_Colliders_Initializer = new Box_Colliders_Creator();
            // Two colliders with the same zero offset: 500 by 300 with the flag true, then one 0.2
            // larger in each size (500.2 by 300.2) with the flag false.
            Box_Colliders_Initializer.Create(Clocks_References_Array, new Vector2(500.0F, 300.0F), new Vector2(0.0F, 0.0F), true);
            Box_Colliders_Initializer.Create(Clocks_References_Array, new Vector2(500.2F, 300.2F), new Vector2(0.0F, 0.0F), false);
            Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Creator();
            Rigidbodies_Creator.Create(Clocks_References_Array);
        }
    }
}
