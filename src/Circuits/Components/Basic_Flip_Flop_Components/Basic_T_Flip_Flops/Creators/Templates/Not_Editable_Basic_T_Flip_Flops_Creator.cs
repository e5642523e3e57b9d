/*
 * Rebuilds every stored Basic T flip flop as a non-editable component. The count stored under the
 * flip flop's key decides how many prefab copies are created under the circuit's first child. Each
 * copy gets only its main script, with none of the selection, marker or event scripts that the
 * editable recreator adds. Names, positions and rotations are then restored through the
 * connection. After that the whole array gets text holders, non-editable leads, images, two
 * colliders and rigidbodies.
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

namespace Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_T_Flip_Flops.Creators.Templates
{
    class Not_Editable_Basic_T_Flip_Flops_Creator : Creators_Base
    {
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // The value under this key sets how many objects are built, so a stored 4 gives a
            // four-element array. A negative value would make the allocation throw.
            int Count = System.Convert.ToInt32(Record_Getter.Get("Basic T Flip Flop", Connection_Reference));
            if (Count == 0)
            {
                // Returning here skips GetChild and every prefab load when no flip flop is stored.
                return;
            }
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            GameObject[] Flip_Flops_References_Array = new GameObject[Count];
            for (int i = 0; i < Count; i++)
            {
                GameObject Instantiated_Basic_T_Flip_Flop_Ref = (GameObject)Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref);
                Flip_Flops_References_Array[i] = Instantiated_Basic_T_Flip_Flop_Ref;
                // Only the main script is attached, so these copies get none of the selection,
                // position or rotation marker scripts.
                Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Basic_T_Flip_Flop_Main_Script>();
            }
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Names_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Names_Reinitializer.Reinitialize(Flip_Flops_References_Array, "Basic T Flip Flop", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Positions_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            Positions_Reinitializer.Reinitialize(Flip_Flops_References_Array, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotations_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotations_Reinitializer.Reinitialize(Flip_Flops_References_Array, Connection_Reference);
            Text_Holders_Creator Texts_Holder_Creator = new Text_Holders_Creator();
            Texts_Holder_Creator.Create(Flip_Flops_References_Array);
            // Non-editable leads, where the editable recreator uses
            // Editable_Components_Leads_Creator for the same array.
            Not_Editable_Components_Leads_Creator Components_Leads_Initializer = new Not_Editable_Components_Leads_Creator();
            Components_Leads_Initializer.Create(Flip_Flops_References_Array);
            Images_Initializer Image_Initializer = new Images_Initializer();
            Image_Initializer.Initialize(Flip_Flops_References_Array);
            Box_Colliders_Creator Box_Colliders_Initializer = new Box_Colliders_Creator();
            // The same 450 by 300 and 450.2 by 300.2 collider pair as the editable paths, so both
            // kinds of T flip flop share one size.
            Box_Colliders_Initializer.Create(Flip_Flops_References_Array, new Vector2(450.0F, 300.0F), new Vector2(0.0F, 0.0F), true);
            Box_Colliders_Initializer.Create(Flip_Flops_References_Array, new Vector2(450.2F, 300.2F), new Vector2(0.0F, 0.0F), false);
            Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Creator();
            Rigidbodies_Creator.Create(Flip_Flops_References_Array);
        }
    }
}
