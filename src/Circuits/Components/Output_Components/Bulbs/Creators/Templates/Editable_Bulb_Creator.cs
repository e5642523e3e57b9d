/*
 * Creates one new editable bulb under a given holder and records it through the passed connection.
 * All database steps come first: the name and tag initializer, the position initializer given the
 * bulb model's transform, a rotation record, and an increment under "Bulb", the same key the bulb
 * recreators read. The connection is then closed. The remaining steps touch only the bulb object:
 * text holder, lead, the editing and main scripts, image, two box colliders, rigidbody, image
 * modifier and the drag, double-click and trigger-exit callers. It uses single-object helper
 * variants, where the recreators use the array variants.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_without_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Image_Modifier_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Output_Components.Bulbs.Creators.Templates
{
    class Editable_Bulb_Creator : Creators_Base
    {
        public Editable_Bulb_Creator() : base()
        {
            
        }

        /// <summary>
        /// Bulb_Model_Transform_Ref is passed only to the position initializer. The new bulb's
        /// parent is Components_Holder_Transform_Ref.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Bulb_Model_Transform_Ref, Connection Connection_Reference)
        {
            // The as cast gives null if the loaded asset is not a GameObject, and the first helper
            // call then receives null.
            GameObject Created_Bulb = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;

            Usual_Properties.Names_and_Tags.Templates.Initializer Name_Tag_Initializer = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            Name_Tag_Initializer.Initialize(Created_Bulb, "Bulb", Connection_Reference);

            Usual_Properties.Positions.Templates.Initializer Position_Initializer = new Usual_Properties.Positions.Templates.Initializer();
            Position_Initializer.Initialize(Created_Bulb, Bulb_Model_Transform_Ref, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Record_Creator Rotation_Record_Creator = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            Rotation_Record_Creator.Create(Created_Bulb, Connection_Reference);

            Record_Value_Incrementor Record_Value_Incrementor = new Record_Value_Incrementor();
            // Uses "Bulb", the key that Editable_Bulbs_Recreator and Not_Editable_Bulbs_Creator
            // pass to Record_Getter, so the value they read as the bulb count is the one changed
            // here.
            Record_Value_Incrementor.Increment("Bulb", Connection_Reference);

            // Runs after the last step that takes the connection; no later step is passed it.
            // Callers that reuse Connection_Reference after Create returns must account for this
            // Close_Database call.
            Connection_Reference.Close_Database();

            Text_Holder_Creator Text_Holder_Finalizer = new Text_Holder_Creator();
            Text_Holder_Finalizer.Create(Created_Bulb.transform);

            Editable_Lead_Creator Editable_Components_Leads_Initializer = new Editable_Lead_Creator();
            Editable_Components_Leads_Initializer.Create(Created_Bulb);

            // Here the scripts are added after the text holder and lead are created. The
            // recreators instead add them inside the instantiation loop, before any helper runs.
            Created_Bulb.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            Created_Bulb.AddComponent<Selected_Component_Finalizer>();
            Created_Bulb.AddComponent<Position_X_and_Y_Value_Modifier>();
            Created_Bulb.AddComponent<Position_X_and_Y_Markers_Modifier>();
            Created_Bulb.AddComponent<Rotation_Z_Marker_Holder>();
            Created_Bulb.AddComponent<Bulb_Main_Script>();
            Created_Bulb.AddComponent<Outdated_Component_Record_Modifier>();

            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Created_Bulb);

            Box_Collider_Creator Box_Collider_Creator = new Box_Collider_Creator();
            // The first collider is 250 by 450 with center offset (0, -47.89351). The second is
            // 0.2 larger on each axis, with the same offset and the other flag value. Both bulb
            // recreators repeat these values.
            Box_Collider_Creator.Create(Created_Bulb, new Vector2(250, 450), new Vector2(0, -47.89351f), true);
            Box_Collider_Creator.Create(Created_Bulb, new Vector2(250.2f, 450.2f), new Vector2(0, -47.89351f), false);
            
            Rigidbody_Creator Rigidbody_Creator = new Rigidbody_Creator();
            Rigidbody_Creator.Create(Created_Bulb);

            Image_Modifier_Creator Image_Modifier_Creator = new Image_Modifier_Creator();
            Image_Modifier_Creator.Create(Created_Bulb);

            Drag_Method_Caller_Creator Drag_Method_Caller_Creator = new Drag_Method_Caller_Creator();
            Drag_Method_Caller_Creator.Create(Created_Bulb);

            Double_Click_Method_Caller_Creator Double_Click_Method_Caller_Creator = new Double_Click_Method_Caller_Creator();
            Double_Click_Method_Caller_Creator.Create(Created_Bulb);

            On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Method_Caller_Creator = new On_Trigger_Exit_Method_Caller_Creator();
            On_Trigger_Exit_Method_Caller_Creator.Create(Created_Bulb);
        }
    }
}
