/*
 * Rebuilds the saved T flip flops with PRE and CLR for a read-only view of a circuit. The count
 * stored under the type key decides how many prefab copies are instantiated under the circuit's
 * first child, each with only the main script. Batch helpers then restore names, positions and
 * rotations through the connection and add text holders, non-editable leads, images, the two
 * 450-wide colliders and a rigidbody. No editing scripts or input callers are attached.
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

namespace Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.T_Flip_Flops.Creators.Templates
{
    /// <summary>
    /// Read-only counterpart of Editable_T_Flip_Flops_w_PRE_and_CLR_Recreator, sharing its count
    /// key and collider sizes.
    /// </summary>
    class N_Editable_T_Flip_Flops_w_PRE_and_CLR_Creator : Creators_Base
    {
        #region Methods

        #region Internal

        /// <summary>
        /// The circuit transform needs a first child whenever the count is above zero; the
        /// connection stays open after the call.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            var Count = System.Convert.ToInt32(Record_Getter.Get("T Flip Flop w PRE and CLR", Connection_Reference));

            // Zero, or a null value converted to 0, skips all instantiation and the holder lookup.
            if (Count == 0) { return; }

            var Components_Holder_Transform = Circuit_Transform_Ref.GetChild(0);

            GameObject[] Def = new GameObject[Count];

            for (int i = 0; i < Count; i++)
            {
                var GameObjectRef = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform) as GameObject;
                Def[i] = GameObjectRef;
                // Only the main script is attached, so the copies carry no selection, marker or
                // input replacer scripts.
                GameObjectRef.AddComponent<T_Flip_Flop_w_PRE_and_CLR_Main_Script>();
            }

            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Name_Reinitializer.Reinitialize(Def, "T Flip Flop w PRE and CLR", Connection_Reference);

            Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Reinitializer.Reinitialize(Def, Components_Holder_Transform, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Reinitializer.Reinitialize(Def, Connection_Reference);

            Text_Holders_Creator Text_Holders_Initializer = new Text_Holders_Creator();
            Text_Holders_Initializer.Create(Def);

            // Non-editable leads, where the editable rebuild uses
            // Editable_Components_Leads_Creator.
            Not_Editable_Components_Leads_Creator Leads_Creator =new Not_Editable_Components_Leads_Creator();
            Leads_Creator.Create(Def);

            Images_Initializer Images_Initializer = new Images_Initializer();
            Images_Initializer.Initialize(Def);

            Box_Colliders_Creator Box_Colliders = new Box_Colliders_Creator();

            // Same footprint as the editable T rebuild: a 450 by 500 trigger and a 450.2 by 500.2
            // non-trigger at offset (0, -37).
            Box_Colliders.Create(Def, new Vector2(450, 500), new Vector2(0, -37), Is_Trigger: true);
            Box_Colliders.Create(Def, new Vector2(450.2f, 500.2f), new Vector2(0, -37), Is_Trigger: false);

            Rigidbodies_Creator Rigidbodies_Initializer = new Rigidbodies_Creator();
            Rigidbodies_Initializer.Create(Def);
        }

        #endregion

        #endregion
    }
}
