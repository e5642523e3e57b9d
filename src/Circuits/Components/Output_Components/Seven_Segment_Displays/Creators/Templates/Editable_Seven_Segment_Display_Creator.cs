/*
 * Places one new seven segment display, following the same steps as the four lead display creator.
 * It clones the prefab from Resource_Path_Reference under the given holder. Through the connection
 * it records name and tag, the position from the model transform, a Z rotation and a raised "Seven
 * Segment Display" count, then closes the connection. After that only the GameObject is changed:
 * text holders, leads, seven scripts, images, two box colliders, a rigidbody, image modifiers and
 * the drag, double-click and trigger-exit callers. The record key, the main script and the
 * colliders differ from the four lead version; the colliders are 450 wide with no offset.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Image_Modifier_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;

namespace Assets.GameObjects.Circuits.Components.Output_Components.Seven_Segment_Displays.Creators.Templates
{
    /// <summary>
    /// Adds no fields of its own; the prefab each Create call clones is found through
    /// Resource_Path_Reference, inherited from Creators_Base.
    /// </summary>
    class Editable_Seven_Segment_Display_Creator : Creators_Base
    {
        //              Public constructors
        public Editable_Seven_Segment_Display_Creator() {}
        
        //              Creator method
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Seven_Segment_Display_Model_Trform_Ref,
            Connection Connection_Reference)
        {
            //                              Variables
            GameObject Seven_Segment_Display = Object.Instantiate(Resources.Load(Resource_Path_Reference),
                Components_Holder_Transform_Ref) as GameObject;

            //                          Defining the name and the tag
            new Usual_Properties.Names_and_Tags.Templates.Initializer().Initialize(Seven_Segment_Display, "Seven Segment Display", Connection_Reference);

            //                          Defining the position
            new Usual_Properties.Positions.Templates.Initializer().Initialize(Seven_Segment_Display, Seven_Segment_Display_Model_Trform_Ref, Connection_Reference);

            //                          Defining the rotation
            new Usual_Properties.Rotations_Z.Templates.Record_Creator().Create(Seven_Segment_Display, Connection_Reference);

            //                          Incrementing the count
            new Record_Value_Incrementor().Increment("Seven Segment Display", Connection_Reference);
            // The connection is closed after the count increment, the last step that is passed it,
            // so database steps added later must go above this line, and the caller gets the
            // connection back closed.
            Connection_Reference.Close_Database();

            //                          Adding text holders
            new Text_Holder_Creator().Create(Seven_Segment_Display.transform);

            //                          Adding side lead
            new Editable_Component_Leads_Creator().Create(Seven_Segment_Display);

            //                          Scripts
            Seven_Segment_Display.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            // These seven components match, in type and order, the set the seven segment recreator
            // adds to each rebuilt display; keep both lists in step so new and rebuilt displays
            // behave alike.
            Seven_Segment_Display.AddComponent<Selected_Component_Finalizer>();
            Seven_Segment_Display.AddComponent<Position_X_and_Y_Value_Modifier>();
            Seven_Segment_Display.AddComponent<Position_X_and_Y_Markers_Modifier>();
            Seven_Segment_Display.AddComponent<Rotation_Z_Marker_Holder>();
            // The only script in this list that differs from the four lead creator's list.
            Seven_Segment_Display.AddComponent<Seven_Segment_Display_Main_Script>();
            Seven_Segment_Display.AddComponent<Outdated_Component_Record_Modifier>();

            //                          Adding images
            new Image_Initializer().Initialize(Seven_Segment_Display);

            //                          Adding colliders
            new Box_Collider_Creator().Create(Seven_Segment_Display, new Vector2(450f, 300f),
                new Vector2(0f, 0f), true);
            // The second collider is 0.2 larger each way (450.2 by 300.2 against 450 by 300). Both
            // are centred at (0, 0) and differ in the final boolean argument, and the recreator
            // passes the same values.
            new Box_Collider_Creator().Create(Seven_Segment_Display, new Vector2(450.2f, 300.2f),
                new Vector2(0f, 0f), false);

            //                          Adding rigidbody
            new Rigidbody_Creator().Create(Seven_Segment_Display);

            //                          Image modifiers
            new Image_Modifier_Creator().Create(Seven_Segment_Display);

            //                          Drag method caller
            new Drag_Method_Caller_Creator().Create(Seven_Segment_Display);

            //                          Double click method caller
            new Double_Click_Method_Caller_Creator().Create(Seven_Segment_Display);

            //                          On trigger exit method caller
            new On_Trigger_Exit_Method_Caller_Creator().Create(Seven_Segment_Display);
        }
    }
}
