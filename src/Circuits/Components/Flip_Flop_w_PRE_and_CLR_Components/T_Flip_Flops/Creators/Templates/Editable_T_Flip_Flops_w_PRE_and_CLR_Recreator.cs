/*
 * Rebuilds every saved T flip flop with PRE and CLR as an editable object when a circuit is
 * loaded. The count stored under the type key sets how many prefab copies are instantiated beneath
 * the circuit's first child. Each copy receives the eight editing scripts as it is created. The
 * whole array then goes through batch helpers that restore names, positions and rotations from the
 * database and add text holders, editable leads, images, colliders, a rigidbody and the drag,
 * double-click and trigger-exit callers. A placed component and its rebuilt copy therefore end up
 * with the same editing scripts and input callers.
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
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.T_Flip_Flops.Creators.Templates
{
    /// <summary>
    /// Batch counterpart of Editable_T_Flip_Flop_w_PRE_and_CLR_Creator; the prefab path comes from
    /// Creators_Base.
    /// </summary>
    class Editable_T_Flip_Flops_w_PRE_and_CLR_Recreator : Creators_Base
    {
        #region Methods

        #region Internal

        /// <summary>
        /// Needs a circuit transform whose first child is the component holder whenever the count
        /// is above zero. It reads through the connection but, unlike the single creator, does not
        /// close it.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // The key must match the one the single creator increments; Convert.ToInt32 maps a
            // null result to 0.
            var Count = System.Convert.ToInt32(Record_Getter.Get("T Flip Flop w PRE and CLR", Connection_Reference));

            // With a count of 0, the method returns before GetChild(0), so a circuit without
            // children still loads.
            if (Count == 0) { return; }

            var Components_Holder_Transform = Circuit_Transform_Ref.GetChild(0);

            // The array is sized exactly to the count: 4 stored components give Def[0] to Def[3],
            // all filled by the loop before any helper sees the array.
            GameObject[] Def =new GameObject[Count];
            
            for (int i=0; i < Count; i++)
            {
                var GameObjectRef = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform) as GameObject;
                Def[i] = GameObjectRef;

                // Editing scripts are attached to each copy inside the loop, before names and
                // positions are restored.
                GameObjectRef.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                GameObjectRef.AddComponent<Selected_Component_Finalizer>();
                GameObjectRef.AddComponent<Position_X_and_Y_Value_Modifier>();
                GameObjectRef.AddComponent<Position_X_and_Y_Markers_Modifier>();
                GameObjectRef.AddComponent<Rotation_Z_Marker_Holder>();
                GameObjectRef.AddComponent<T_Flip_Flop_w_PRE_and_CLR_Main_Script>();
                GameObjectRef.AddComponent<Flip_Flop_Own_Input_Replacer>();
                GameObjectRef.AddComponent<Outdated_Component_Record_Modifier>();
            }


            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Name_Reinitializer.Reinitialize(Def, "T Flip Flop w PRE and CLR", Connection_Reference);

            Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            // The holder transform is passed along with the copies when positions are restored.
            Position_Reinitializer.Reinitialize(Def, Components_Holder_Transform, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Reinitializer.Reinitialize(Def, Connection_Reference);

            Text_Holders_Creator Text_Holders_Initializer = new Text_Holders_Creator();
            Text_Holders_Initializer.Create(Def);

            Editable_Components_Leads_Creator Leads_Creator= new Editable_Components_Leads_Creator();
            Leads_Creator.Create(Def);

            Images_Initializer Images_Initializer = new Images_Initializer();
            Images_Initializer.Initialize(Def);

            Box_Colliders_Creator Box_Colliders = new Box_Colliders_Creator();

            // Narrower than the SR Nor rebuild: a 450 by 500 trigger and a 450.2 by 500.2
            // non-trigger, both at offset (0, -37), matching the single T creator.
            Box_Colliders.Create(Def, new Vector2(450, 500), new Vector2(0, -37), Is_Trigger: true);
            Box_Colliders.Create(Def, new Vector2(450.2f, 500.2f), new Vector2(0, -37), Is_Trigger: false);

            Rigidbodies_Creator Rigidbodies_Initializer = new Rigidbodies_Creator();
            Rigidbodies_Initializer.Create(Def);

            // The input callers are added last, as in the single creator.
            Drag_Method_Callers_Creator Drag_Method_Initializer = new Drag_Method_Callers_Creator();

            Drag_Method_Initializer.Create(Def);

            Double_Click_Method_Callers_Creator DoubleClick_Method_Initializer = new Double_Click_Method_Callers_Creator();

            DoubleClick_Method_Initializer.Create(Def);

            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Initializer = new On_Trigger_Exit_Method_Callers_Creator();

            On_Trigger_Exit_Method_Initializer.Create(Def);
        }

        #endregion

        #endregion
    }
}
