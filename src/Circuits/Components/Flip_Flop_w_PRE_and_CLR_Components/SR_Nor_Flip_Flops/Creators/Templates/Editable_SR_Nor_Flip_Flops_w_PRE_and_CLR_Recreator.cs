/*
 * Rebuilds every saved SR Nor flip flop with PRE and CLR as an editable scene object when a
 * circuit is loaded. It reads the stored count for that type through the database connection and
 * instantiates that many copies of the prefab under the circuit's first child. Each copy gets the
 * per-object editing scripts as it is created. The filled array then goes through a fixed series
 * of batch helpers that restore names, positions and rotations from the database and add text
 * holders, leads, images, colliders, a rigidbody and the drag, double-click and trigger-exit
 * callers.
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

namespace Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.SR_Nor_Flip_Flops.Creators.Templates
{
    /// <summary>
    /// Batch rebuilder for the editable variant; Resource_Path_Reference, the prefab path loaded
    /// for every copy, comes from Creators_Base.
    /// </summary>
    class Editable_SR_Nor_Flip_Flops_w_PRE_and_CLR_Recreator : Creators_Base
    {
        #region Methods

        #region Internal

        /// <summary>
        /// Creates one object per stored record of this type and leaves the connection open. When
        /// the count is above zero, Circuit_Transform_Ref must have at least one child, because the
        /// first child becomes the parent of every copy.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // Whatever Record_Getter.Get returns is converted with Convert.ToInt32, which maps
            // null to 0. A stored value of 3 gives three copies and an array of length 3.
            var Count = System.Convert.ToInt32(Record_Getter.Get("SR Nor Flip Flop w PRE and CLR",Connection_Reference));

            // A count of zero returns before any instantiation or helper call.
            if (Count == 0) { return; }

            // GetChild(0) throws when the circuit has no children, so this lookup has to stay
            // after the zero check for circuits without stored components to load.
            var Components_Holder_Transform = Circuit_Transform_Ref.GetChild(0);

            // Every batch helper below receives this same array, so it must be completely filled
            // by the loop before the first helper runs.
            GameObject[] Def =new GameObject[Count];

            for (int i = 0; i < Count; i++)
            {
                // The prefab is loaded again on each pass and instantiated as a child of the
                // holder.
                var GameObjectRef = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform) as GameObject;
                Def[i] = GameObjectRef;

                // These eight scripts are what separate the editable rebuild from the non-editable
                // one, which adds only the main script. They are attached to each copy before any
                // batch helper runs.
                GameObjectRef.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                GameObjectRef.AddComponent<Selected_Component_Finalizer>();
                GameObjectRef.AddComponent<Position_X_and_Y_Value_Modifier>();
                GameObjectRef.AddComponent<Position_X_and_Y_Markers_Modifier>();
                GameObjectRef.AddComponent<Rotation_Z_Marker_Holder>();
                GameObjectRef.AddComponent<SR_Nor_Flip_Flop_w_PRE_and_CLR_Main_Script>();
                GameObjectRef.AddComponent<Flip_Flop_Own_Input_Replacer>();
                GameObjectRef.AddComponent<Outdated_Component_Record_Modifier>();
            }


            // Uses the same type key as the count lookup; keep the two strings identical if the
            // type is renamed.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Name_Reinitializer.Reinitialize(Def, "SR Nor Flip Flop w PRE and CLR", Connection_Reference);

            Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            // Positions and rotations are read back through the still-open connection, and the
            // positions also receive the holder the copies are parented to.
            Position_Reinitializer.Reinitialize(Def, Components_Holder_Transform, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Reinitializer.Reinitialize(Def, Connection_Reference);

            Text_Holders_Creator Text_Holders_Initializer = new Text_Holders_Creator();
            Text_Holders_Initializer.Create(Def);

            // This is the editable leads creator; the read-only rebuild uses the non-editable one
            // instead.
            Editable_Components_Leads_Creator Leads_Creator = new Editable_Components_Leads_Creator();
            Leads_Creator.Create(Def);

            Images_Initializer Images_Initializer = new Images_Initializer();
            Images_Initializer.Initialize(Def);

            Box_Colliders_Creator Box_Colliders = new Box_Colliders_Creator();

            // Two colliders go on each copy with the same offset (0, -37): a 500 by 500 trigger
            // and a 500.2 by 500.2 non-trigger.
            Box_Colliders.Create(Def, new Vector2(500, 500), new Vector2(0, -37), Is_Trigger: true);
            Box_Colliders.Create(Def, new Vector2(500.2f, 500.2f), new Vector2(0, -37), Is_Trigger: false);

            Rigidbodies_Creator Rigidbodies_Initializer = new Rigidbodies_Creator();
            Rigidbodies_Initializer.Create(Def);

            // The last three helpers attach the drag, double-click and trigger-exit callers, the
            // same three that the editable T flip flop creator gives a newly placed component.
            Drag_Method_Callers_Creator Drag_Method_Initializer = new Drag_Method_Callers_Creator();

            Drag_Method_Initializer.Create(Def);

            Double_Click_Method_Callers_Creator DoubleClick_Method_Initializer = new Double_Click_Method_Callers_Creator();

            DoubleClick_Method_Initializer.Create(Def);

            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Initializer = new On_Trigger_Exit_Method_Callers_Creator();

            On_Trigger_Exit_Method_Initializer.Create(Def);
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Holds no state; every Create call builds its own helper instances.
        /// </summary>
        public Editable_SR_Nor_Flip_Flops_w_PRE_and_CLR_Recreator() { }

        #endregion
    }
}
