/*
 * Places one new four lead display in the scene. It clones the prefab loaded from
 * Resource_Path_Reference under the given holder. It then uses the connection to record the
 * display's name and tag, its position taken from the model transform, a Z rotation record and a
 * raised "Four Lead Display" count. The connection is closed once those four database steps are
 * done, and every later step changes only the GameObject: text holders, leads, behaviour scripts,
 * images, two box colliders, a rigidbody, image modifiers and the drag, double-click and
 * trigger-exit method callers.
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

namespace Assets.GameObjects.Circuits.Components.Output_Components.Four_Lead_Displays.Creators.Templates
{
    /// <summary>
    /// Adds no fields of its own; the prefab each Create call clones is found through
    /// Resource_Path_Reference, inherited from Creators_Base.
    /// </summary>
    class Editable_Four_Lead_Display_Creator : Creators_Base
    {
        //              Public constructors
        public Editable_Four_Lead_Display_Creator() {}
        
        //              Creator method
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Four_Lead_Display_Model_Trform_Ref,
            Connection Connection_Reference)
        {
            //                              Variables
            GameObject Four_Lead_Display = Object.Instantiate(Resources.Load(Resource_Path_Reference),
                Components_Holder_Transform_Ref) as GameObject;

            //                          Defining the name and the tag
            new Usual_Properties.Names_and_Tags.Templates.Initializer().Initialize(Four_Lead_Display, "Four Lead Display", Connection_Reference);

            //                          Defining the position
            new Usual_Properties.Positions.Templates.Initializer().Initialize(Four_Lead_Display, Four_Lead_Display_Model_Trform_Ref, Connection_Reference);

            //                          Defining the rotation
            new Usual_Properties.Rotations_Z.Templates.Record_Creator().Create(Four_Lead_Display, Connection_Reference);

            //                          Incrementing the count
            new Record_Value_Incrementor().Increment("Four Lead Display", Connection_Reference);
            // The connection is closed right after the last step that is passed it, so any new
            // step that reads or writes the database must go above this line, and the caller gets
            // the connection back closed when Create returns normally.
            Connection_Reference.Close_Database();

            //                          Adding text holders
            new Text_Holder_Creator().Create(Four_Lead_Display.transform);

            //                          Adding side lead
            new Editable_Component_Leads_Creator().Create(Four_Lead_Display);

            //                          Scripts
            Four_Lead_Display.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            // These seven components match, in type and order, the ones the editable recreator
            // adds to each rebuilt display, so a newly placed display and one rebuilt from the
            // database carry the same script set; keep both lists in step when changing one.
            Four_Lead_Display.AddComponent<Selected_Component_Finalizer>();
            Four_Lead_Display.AddComponent<Position_X_and_Y_Value_Modifier>();
            Four_Lead_Display.AddComponent<Position_X_and_Y_Markers_Modifier>();
            Four_Lead_Display.AddComponent<Rotation_Z_Marker_Holder>();
            // The only type-specific script in the list; the seven segment creator adds the same
            // six others around Seven_Segment_Display_Main_Script instead.
            Four_Lead_Display.AddComponent<Four_Lead_Display_Main_Script>();
            Four_Lead_Display.AddComponent<Outdated_Component_Record_Modifier>();

            //                          Adding images
            new Image_Initializer().Initialize(Four_Lead_Display);

            //                          Adding colliders
            new Box_Collider_Creator().Create(Four_Lead_Display, new Vector2(350f, 300f),
                new Vector2(-48.26678f, 0f), true);
            // A second collider, 0.2 larger in each dimension (350.2 by 300.2 against 350 by 300)
            // and with the same offset (-48.26678, 0), so the two share a centre and differ only
            // in size and in the final boolean argument; both recreators of this display pass the
            // same values.
            new Box_Collider_Creator().Create(Four_Lead_Display, new Vector2(350.2f, 300.2f),
                new Vector2(-48.26678f, 0f), false);

            //                          Adding rigidbody
            new Rigidbody_Creator().Create(Four_Lead_Display);

            //                          Image modifiers
            new Image_Modifier_Creator().Create(Four_Lead_Display);

            //                          Drag method caller
            new Drag_Method_Caller_Creator().Create(Four_Lead_Display);

            //                          Double click method caller
            new Double_Click_Method_Caller_Creator().Create(Four_Lead_Display);

            //                          On trigger exit method caller
            new On_Trigger_Exit_Method_Caller_Creator().Create(Four_Lead_Display);
        }
    }
}
