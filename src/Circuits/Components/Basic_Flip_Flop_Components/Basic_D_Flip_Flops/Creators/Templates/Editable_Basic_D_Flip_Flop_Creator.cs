/*
 * Builds an editable basic D flip-flop under the components holder in two phases. First, while the
 * caller's connection is open, it writes the part's name, its position and its Z rotation record,
 * and raises the saved count of D flip-flops; then it closes the connection. Second, with no
 * further database use, it attaches the text holder, leads, behaviour scripts, image, two box
 * colliders, rigidbody and the drag, double-click and trigger-exit callers to the same object. The
 * model transform gives the new part its starting position.
 */
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Scripts;

namespace Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_D_Flip_Flops.Creators.Templates
{
    /// <summary>
    /// Places one new editable D flip-flop, writes its records to the database, and then sets up
    /// its display and editing behaviour.
    /// </summary>
    class Editable_Basic_D_Flip_Flop_Creator : Creators_Base
    {
        /// <summary>
        /// The connection must be open on entry and is closed inside this method, so the caller
        /// cannot use it afterwards. The model transform is read only by the position initializer.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref,
        Transform Basic_D_Flip_Flop_Model_Trform_Ref, Connection Connection_Reference)
        {
            // Resource_Path_Reference and Instantiate are not declared in this class and come from
            // Creators_Base; the new object is parented to the components holder.
            GameObject Basic_D_Flip_Flop = Instantiate(Resources.Load(Resource_Path_Reference),
            Components_Holder_Transform_Ref) as GameObject;
            Usual_Properties.Names_and_Tags.Templates.Initializer Names_Initializer =
                new Usual_Properties.Names_and_Tags.Templates.Initializer();
            // The same type string, "Basic D Flip Flop", is also passed to the counter below.
            Names_Initializer.Initialize(Basic_D_Flip_Flop, "Basic D Flip Flop", Connection_Reference);
            Usual_Properties.Positions.Templates.Initializer Positions_Initializer =
                new Usual_Properties.Positions.Templates.Initializer();
            // The position is taken from the model transform and stored through the still-open
            // connection.
            Positions_Initializer.Initialize(Basic_D_Flip_Flop, Basic_D_Flip_Flop_Model_Trform_Ref,
            Connection_Reference);
            // The Z rotation record is written here, before the connection is closed.
            Record_Creator Rotations_Z_Record_Creator = new Record_Creator();
            Rotations_Z_Record_Creator.Create(Basic_D_Flip_Flop, Connection_Reference);
            Record_Value_Incrementor Basic_D_Flip_Flops_Counter_Manager = new Record_Value_Incrementor();
            // The saved D count goes up by one, so the recreators will rebuild this part the next
            // time the circuit loads.
            Basic_D_Flip_Flops_Counter_Manager.Increment("Basic D Flip Flop", Connection_Reference);
            // Every database step lies above this line. A new step that needs the connection must
            // go before it, since nothing in this method reopens it.
            Connection_Reference.Close_Database();
            Text_Holder_Creator Text_Holder_Creator = new Text_Holder_Creator();
            Text_Holder_Creator.Create(Basic_D_Flip_Flop.transform);
            Editable_Component_Leads_Creator Leads_Creator = new Editable_Component_Leads_Creator();
            Leads_Creator.Create(Basic_D_Flip_Flop);
            Basic_D_Flip_Flop.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            Basic_D_Flip_Flop.AddComponent<Selected_Component_Finalizer>();
            Basic_D_Flip_Flop.AddComponent<Position_X_and_Y_Value_Modifier>();
            Basic_D_Flip_Flop.AddComponent<Position_X_and_Y_Markers_Modifier>();
            Basic_D_Flip_Flop.AddComponent<Rotation_Z_Marker_Holder>();
            Basic_D_Flip_Flop.AddComponent<Basic_D_Flip_Flop_Main_Script>();
            Basic_D_Flip_Flop.AddComponent<Flip_Flop_Own_Input_Replacer>();
            Basic_D_Flip_Flop.AddComponent<Outdated_Component_Record_Modifier>();
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Basic_D_Flip_Flop);
            Box_Collider_Creator Box_Collider_Creator = new Box_Collider_Creator();
            // The two box colliders share a zero offset. The second is 0.2 larger in each
            // dimension (450.2 by 300.2 against 450 by 300), and the two differ in the last
            // argument.
            Box_Collider_Creator.Create(Basic_D_Flip_Flop,
            new Vector2(450, 300), new Vector2(0, 0), true);
            Box_Collider_Creator.Create(Basic_D_Flip_Flop,
            new Vector2(450.2f, 300.2f), new Vector2(0, 0), false);
            Rigidbody_Creator Rigidbody_Creator = new Rigidbody_Creator();
            Rigidbody_Creator.Create(Basic_D_Flip_Flop);
            // The drag, double-click and trigger-exit callers are added last, once the image,
            // colliders and rigidbody are already on the object.
            Drag_Method_Caller_Creator Drag_Method_Caller_Creator = new Drag_Method_Caller_Creator();
            Drag_Method_Caller_Creator.Create(Basic_D_Flip_Flop);
            Double_Click_Method_Caller_Creator Double_Click_Method_Caller_Creator = 
            new Double_Click_Method_Caller_Creator();
            Double_Click_Method_Caller_Creator.Create(Basic_D_Flip_Flop);
            On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Method_Caller_Creator = 
            new On_Trigger_Exit_Method_Caller_Creator();
            On_Trigger_Exit_Method_Caller_Creator.Create(Basic_D_Flip_Flop);
        }
    }
}
