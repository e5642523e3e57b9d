/*
 * Builds one new clock in the scene and writes its records through the connection it is given.
 * Create instantiates the inherited prefab under the holder transform. It then has helper objects
 * store the name under the "Clock" key, the position taken from the model transform, and a
 * rotation record, and it calls the incrementor with the same key. Next it attaches a text holder,
 * leads and nine behaviour scripts, runs the count initializer and closes the database. The
 * oscillation text holders, image, two colliders, rigidbody and event callers are added last and
 * need only the GameObject.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates;
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Osclltns_Dlays_Cnts_Txt_Hlders.Creators.Templates;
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

namespace Assets.GameObjects.Circuits.Components.Input_Components.Clocks.Creators.Templates
{
    /// <summary>
    /// Resource_Path_Reference, the prefab path loaded by Create, is not declared here and comes
    /// from Creators_Base.
    /// </summary>
    class Editable_Clock_Creator : Circuits.Components.Creators.Template.Creators_Base
    {
        /// <summary>
        /// The new clock's parent is Components_Holder_Transform_Ref. Clock_Model_Transform_Ref is
        /// used only by the position step. Connection_Reference must be open on entry, and Create
        /// closes it before returning.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Clock_Model_Transform_Ref, Connection Connection_Reference)
        {
            // If nothing is found at Resource_Path_Reference, Resources.Load returns null and
            // Instantiate throws before any record is written.
            GameObject clock = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
            Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Initializer name_initializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Initializer();
            // The "Clock" literal here, in the increment below and in both clock recreators must
            // stay identical, because the recreators read their count under that key.
            name_initializer.Initialize(clock, "Clock", Connection_Reference);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Initializer position_initializer = new Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Initializer();
            position_initializer.Initialize(clock, Clock_Model_Transform_Ref, Connection_Reference);
            Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Record_Creator loss_holder_creator = new Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Record_Creator();
            // Despite its variable name, this object is the Rotations_Z Record_Creator.
            loss_holder_creator.Create(clock, Connection_Reference);
            Record_Value_Incrementor counter_reference_incrementor = new Record_Value_Incrementor();
            // This runs after the name, position and rotation steps. Any of them that reads the
            // "Clock" value therefore sees it before the increment.
            counter_reference_incrementor.Increment("Clock", Connection_Reference);
            Text_Holder_Creator text_holder_creator = new Text_Holder_Creator();
            text_holder_creator.Create(clock.transform);
            Editable_Lead_Creator lead_holders_creator = new Editable_Lead_Creator();
            lead_holders_creator.Create(clock);
            // The same nine scripts are attached inside the editable recreator's loop. Add any new
            // script in both places so that reloaded clocks carry the same set as newly built
            // ones.
            clock.AddComponent<Selected_Clock_Initializer>();
            clock.AddComponent<Selected_Component_Finalizer>();
            clock.AddComponent<Position_X_and_Y_Value_Modifier>();
            clock.AddComponent<Position_X_and_Y_Markers_Modifier>();
            clock.AddComponent<Rotation_Z_Marker_Holder>();
            clock.AddComponent<Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts.Clock_Main_Script>();
            clock.AddComponent<Clck_Osclltions_Dlays_Count_Mrker_Hlder>();
            clock.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
            clock.AddComponent<Outdated_Component_Record_Modifier>();
            // Count_Initializer runs after the scripts are attached, so it finds them on the
            // clock. It is the last step that takes the connection.
            Count_Initializer counts_initializer = new Count_Initializer();
            counts_initializer.Initialize(clock, Connection_Reference);
            // Nothing below uses Connection_Reference. Any new step that needs the database must
            // go above this line.
            Connection_Reference.Close_Database();
            // This and every later step receive only the clock GameObject.
            Osclltns_Dlys_Cnt_Txt_Hldr_Crtr clck_osclltns_dlays_cnst_txt_hlders_creator = new Osclltns_Dlys_Cnt_Txt_Hldr_Crtr();
            clck_osclltns_dlays_cnst_txt_hlders_creator.Create(clock);
            Osclltns_Dlys_Txt_Hldr_Crtr clck_osclltns_dlays_txt_hlders_creator = new Osclltns_Dlys_Txt_Hldr_Crtr();
            clck_osclltns_dlays_txt_hlders_creator.Create(clock);
            Image_Initializer image_initializer = new Image_Initializer();
            image_initializer.Initialize(clock);
            Box_Collider_Creator box_collider_creator = new Box_Collider_Creator();
            // Both colliders use the offset (47, 0). The second call passes sizes larger by 0.2 on
            // each axis (400.2 by 200.2) with the opposite flag. The clock recreators repeat these
            // numbers, so change them together.
            box_collider_creator.Create(clock, new Vector2(400, 200), new Vector2(47, 0), true);
            box_collider_creator.Create(clock, new Vector2(400.2f, 200.2f), new Vector2(47, 0), false);
            Rigidbody_Creator rigidbody_creator = new Rigidbody_Creator();
            rigidbody_creator.Create(clock);
            // The drag, double-click and trigger-exit callers come last, once the colliders and
            // rigidbody exist.
            Drag_Method_Caller_Creator drag_method_caller_creator = new Drag_Method_Caller_Creator();
            drag_method_caller_creator.Create(clock);
            Double_Click_Method_Caller_Creator double_click_method_caller_creator = new Double_Click_Method_Caller_Creator();
            double_click_method_caller_creator.Create(clock);
            On_Trigger_Exit_Method_Caller_Creator on_trigger_exit_method_caller_creator = new On_Trigger_Exit_Method_Caller_Creator();
            on_trigger_exit_method_caller_creator.Create(clock);
        }
    }
}
