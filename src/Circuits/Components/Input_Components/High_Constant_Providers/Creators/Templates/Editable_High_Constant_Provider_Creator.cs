/*
 * Builds one new high constant provider and writes its records through the given connection.
 * Create instantiates the inherited prefab under the holder transform. It passes the "High
 * Constant Provider" key to the name step and the model transform to the position step, creates a
 * rotation record, calls the incrementor with the same key, and then closes the database.
 * Everything after the close works only on the GameObject: text holder, leads, eight scripts,
 * image, two colliders, rigidbody and event callers. Compared with the clock creator there are no
 * count or oscillation steps, and the connection is closed earlier.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_without_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Input_Components.High_Constant_Providers.Creators.Templates
{
    /// <summary>
    /// The prefab path comes from the Resource_Path_Reference inherited from Creators_Base.
    /// </summary>
    class Editable_High_Constant_Provider_Creator : Creators_Base
    {
        /// <summary>
        /// Components_Holder_Transform_Ref becomes the parent, and the model transform feeds only
        /// the position step. Connection_Reference must be open on entry and is closed inside
        /// Create.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform High_Constant_Provider_Model_Transform_Ref, Connection Connection_Reference)
        {
            // A missing resource makes Resources.Load return null, and Instantiate then throws
            // before any record is written.
            GameObject high_constant_source = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Initializer name_initializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Initializer();
            // The recreator reads its count under "High Constant Provider", so this literal and
            // the one in the increment must match it.
            name_initializer.Initialize(high_constant_source, "High Constant Provider", Connection_Reference);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Initializer position_initializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Initializer();
            position_initializer.Initialize(high_constant_source, High_Constant_Provider_Model_Transform_Ref, Connection_Reference);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Record_Creator rotation_z_creator = new Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Record_Creator();
            // This is the Rotations_Z Record_Creator.
            rotation_z_creator.Create(high_constant_source, Connection_Reference);
            Record_Value_Incrementor constant_source_reference_incrementor = new Record_Value_Incrementor();
            // This is the last step that touches the database. It runs after the name, position
            // and rotation steps.
            constant_source_reference_incrementor.Increment("High Constant Provider", Connection_Reference);
            // Every later call here takes only the GameObject or its transform. A new step that
            // needs the database must be placed above this line.
            Connection_Reference.Close_Database();
            Text_Holder_Creator text_holder_creator = new Text_Holder_Creator();
            text_holder_creator.Create(high_constant_source.transform);
            Editable_Lead_Creator lead_holder_creator = new Editable_Lead_Creator();
            lead_holder_creator.Create(high_constant_source);
            // These eight scripts are attached in the same order inside the recreator's loop; keep
            // the two lists identical. Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr and
            // High_Constant_Provider_Own_Input_Replcer take the places that the clock's own
            // initializer and input replacer hold there.
            high_constant_source.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            high_constant_source.AddComponent<Selected_Component_Finalizer>();
            high_constant_source.AddComponent<Position_X_and_Y_Value_Modifier>();
            high_constant_source.AddComponent<Position_X_and_Y_Markers_Modifier>();
            high_constant_source.AddComponent<Rotation_Z_Marker_Holder>();
            high_constant_source.AddComponent<Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.High_Constant_Provider_Main_Script>();
            high_constant_source.AddComponent<High_Constant_Provider_Own_Input_Replcer>();
            high_constant_source.AddComponent<Outdated_Component_Record_Modifier>();
            Image_Initializer image_initializer = new Image_Initializer();
            image_initializer.Initialize(high_constant_source);
            Box_Collider_Creator box_collider_creator = new Box_Collider_Creator();
            // Both colliders share the offset (50.77493, 0). The second call passes sizes 0.2
            // larger on each axis (300.2 by 200.2) with the opposite flag, and the recreator uses
            // the same numbers.
            box_collider_creator.Create(high_constant_source, new Vector2(300, 200), new Vector2(50.77493f, 0), true);
            box_collider_creator.Create(high_constant_source, new Vector2(300.2f, 200.2f), new Vector2(50.77493f, 0), false);
            Rigidbody_Creator rigidbody_creator = new Rigidbody_Creator();
            rigidbody_creator.Create(high_constant_source);
            Drag_Method_Caller_Creator drag_method_caller_creator = new Drag_Method_Caller_Creator();
            // The event callers are added last, after the colliders and rigidbody exist.
            drag_method_caller_creator.Create(high_constant_source);
            Double_Click_Method_Caller_Creator double_click_method_caller_creator = new Double_Click_Method_Caller_Creator();
            double_click_method_caller_creator.Create(high_constant_source);
            On_Trigger_Exit_Method_Caller_Creator on_trigger_exit_method_caller_creator = new On_Trigger_Exit_Method_Caller_Creator();
            on_trigger_exit_method_caller_creator.Create(high_constant_source);
        }
    }
}
