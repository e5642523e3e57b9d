/*
 * Builds one new, editable Basic T flip flop from a model transform and records it in the
 * database. The database steps run first: the name, the position taken from the model, a new
 * rotation record, and an increment of the stored count under the key the recreators read back.
 * The connection is then closed. The remaining steps work only on the GameObject: text holder,
 * editable leads, the scripts for selection, position and rotation markers, main logic and record
 * updates, then image, two colliders, a rigidbody and the drag, double-click and trigger-exit
 * callers.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;

namespace Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_T_Flip_Flops.Creators.Templates
{
    class Editable_Basic_T_Flip_Flop_Creator : Creators_Base
    {
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Basic_T_Flip_Flop_Model_Trform_Ref, Connection Connection_Reference)
        {

            // Instantiated straight under the holder passed in, whereas the recreators find their
            // holder as the circuit's first child.
            GameObject Instantiated_Basic_T_Flip_Flop_Ref = (GameObject)Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref);
            Usual_Properties.Names_and_Tags.Templates.Initializer Name_Initializer = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            Name_Initializer.Initialize(Instantiated_Basic_T_Flip_Flop_Ref, "Basic T Flip Flop", Connection_Reference);
            Usual_Properties.Positions.Templates.Initializer Position_Initializer = new Usual_Properties.Positions.Templates.Initializer();
            // The position is taken from the model transform here, while the recreators restore
            // positions from stored records.
            Position_Initializer.Initialize(Instantiated_Basic_T_Flip_Flop_Ref, Basic_T_Flip_Flop_Model_Trform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Record_Creator Rotation_Record_Creator = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            Rotation_Record_Creator.Create(Instantiated_Basic_T_Flip_Flop_Ref, Connection_Reference);
            Record_Value_Incrementor Record_Value_Incrementor = new Record_Value_Incrementor();
            // This key must match "Basic T Flip Flop" in the recreators character for character,
            // or the count they read back will not include this instance.
            Record_Value_Incrementor.Increment("Basic T Flip Flop", Connection_Reference);
            // Every step that needs the connection has to stay above this call; none of the steps
            // below receives it.
            Connection_Reference.Close_Database();
            Text_Holder_Creator Text_Holder_Creator = new Text_Holder_Creator();
            Text_Holder_Creator.Create(Instantiated_Basic_T_Flip_Flop_Ref.transform);
            Editable_Component_Leads_Creator Editable_Component_Leads_Creator = new Editable_Component_Leads_Creator();
            Editable_Component_Leads_Creator.Create(Instantiated_Basic_T_Flip_Flop_Ref);
            // These eight scripts are added after the text holder and leads already exist. The
            // recreator adds the same eight inside its loop, before any other step.
            Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Selected_Component_Finalizer>();
            Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Position_X_and_Y_Value_Modifier>();
            Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Position_X_and_Y_Markers_Modifier>();
            Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Rotation_Z_Marker_Holder>();
            Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Basic_T_Flip_Flop_Main_Script>();
            Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Flip_Flop_Own_Input_Replacer>();
            Instantiated_Basic_T_Flip_Flop_Ref.AddComponent<Outdated_Component_Record_Modifier>();

            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Instantiated_Basic_T_Flip_Flop_Ref);
            Box_Collider_Creator Box_Collider_Creator = new Box_Collider_Creator();
            // The same collider pair as the recreators: 450 by 300 with the flag true, then 450.2
            // by 300.2 with it false, both at zero offset.
            Box_Collider_Creator.Create(Instantiated_Basic_T_Flip_Flop_Ref, new Vector2(450.0F, 300.0F), new Vector2(0.0F, 0.0F), true);
            Box_Collider_Creator.Create(Instantiated_Basic_T_Flip_Flop_Ref, new Vector2(450.2F, 300.2F), new Vector2(0.0F, 0.0F), false);
            Rigidbody_Creator Rigidbody_Creator = new Rigidbody_Creator();
            Rigidbody_Creator.Create(Instantiated_Basic_T_Flip_Flop_Ref);
            // The drag, double-click and trigger-exit callers are the steps the non-editable
            // creator leaves out. Here they use the single-object forms of the caller creators.
            Drag_Method_Caller_Creator Drag_Method_Caller_Creator = new Drag_Method_Caller_Creator();
            Drag_Method_Caller_Creator.Create(Instantiated_Basic_T_Flip_Flop_Ref);
            Double_Click_Method_Caller_Creator Double_Click_Method_Caller_Creator = new Double_Click_Method_Caller_Creator();
            Double_Click_Method_Caller_Creator.Create(Instantiated_Basic_T_Flip_Flop_Ref);
            On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Callers_Creator = new On_Trigger_Exit_Method_Caller_Creator();
            On_Trigger_Exit_Callers_Creator.Create(Instantiated_Basic_T_Flip_Flop_Ref);
        }
    }
}
