/*
 * Places one new editable T flip flop with PRE and CLR into a circuit and records it in the
 * database. The copy is instantiated under the given holder and then named and positioned from the
 * model transform. Its rotation record and the type's stored count are written through the
 * connection, which is then closed. Every step after the close works only on the scene object:
 * text holder, editable leads, editing scripts, image, two colliders, a rigidbody and the input
 * callers. The recreators in this folder read the count incremented here to decide how many copies
 * to rebuild.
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
    /// Single-object creator; unlike the recreators, it receives the holder transform directly
    /// instead of looking it up as the circuit's first child.
    /// </summary>
    class Editable_T_Flip_Flop_w_PRE_and_CLR_Creator : Creators_Base
    {
        #region Methods

        #region Internal

        /// <summary>
        /// T_Flip_Flop_Model_Trform_Ref supplies the placement handed to the position initializer.
        /// The connection must be open on entry and is closed partway through, so a caller should
        /// not expect it to stay open.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform T_Flip_Flop_Model_Trform_Ref, Connection Connection_Reference)
        {
            var GameObjectRef = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;

            Usual_Properties.Names_and_Tags.Templates.Initializer Name_Initalizer = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            // This name string is the same type key that the increment below and the recreators
            // use.
            Name_Initalizer.Initialize(GameObjectRef, "T Flip Flop w PRE and CLR", Connection_Reference);

            Usual_Properties.Positions.Templates.Initializer Position_Initializer = new Usual_Properties.Positions.Templates.Initializer();
            Position_Initializer.Initialize(GameObjectRef, T_Flip_Flop_Model_Trform_Ref, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Record_Creator Rotation_Record_Initializer = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            // Creates a rotation record for the new object; the recreators later read such records
            // back through the rotation reinitializer.
            Rotation_Record_Initializer.Create(GameObjectRef, Connection_Reference);
            Record_Value_Incrementor Component_Record_Incrementator = new Record_Value_Incrementor();
            // Adds one to the stored count for this type, for example 2 to 3, so the next rebuild
            // instantiates three copies.
            Component_Record_Incrementator.Increment("T Flip Flop w PRE and CLR", Connection_Reference);
            // Every database step has to come before this close, because none of the helpers that
            // follow receives the connection.
            Connection_Reference.Close_Database();

            Text_Holder_Creator Text_Holders_Initializer = new Text_Holder_Creator();
            Text_Holders_Initializer.Create(GameObjectRef.transform);

            Editable_Component_Leads_Creator Leads_Initializer = new Editable_Component_Leads_Creator();
            Leads_Initializer.Create(GameObjectRef);

            // These are the same eight editing scripts the editable recreators attach to each
            // rebuilt copy, added here after the leads instead of straight after instantiation.
            GameObjectRef.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            GameObjectRef.AddComponent<Selected_Component_Finalizer>();
            GameObjectRef.AddComponent<Position_X_and_Y_Value_Modifier>();
            GameObjectRef.AddComponent<Position_X_and_Y_Markers_Modifier>();
            GameObjectRef.AddComponent<Rotation_Z_Marker_Holder>();
            GameObjectRef.AddComponent<T_Flip_Flop_w_PRE_and_CLR_Main_Script>();
            GameObjectRef.AddComponent<Flip_Flop_Own_Input_Replacer>();
            GameObjectRef.AddComponent<Outdated_Component_Record_Modifier>();

            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(GameObjectRef);

            Box_Collider_Creator Box_Colliders = new Box_Collider_Creator();

            // A 450 by 500 collider and a 450.2 by 500.2 one, both offset by (0, -37). The
            // positional true and false match the Is_Trigger values the batch recreators pass with
            // the same sizes.
            Box_Colliders.Create(GameObjectRef, new Vector2(450, 500), new Vector2(0, -37), true);
            Box_Colliders.Create(GameObjectRef, new Vector2(450.2f, 500.2f), new Vector2(0, -37), false);
            
            Rigidbody_Creator Rigidbody_Initializer = new Rigidbody_Creator();
            Rigidbody_Initializer.Create(GameObjectRef);

            // The three input callers are added last, once the collider and rigidbody are in
            // place.
            Drag_Method_Caller_Creator Drag_Method_Initializer = new Drag_Method_Caller_Creator();
            Drag_Method_Initializer.Create(GameObjectRef);

            Double_Click_Method_Caller_Creator DoubleClick_Method_Initializer = new Double_Click_Method_Caller_Creator();
            DoubleClick_Method_Initializer.Create(GameObjectRef);

            On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Method_Initializer = new On_Trigger_Exit_Method_Caller_Creator();
            On_Trigger_Exit_Method_Initializer.Create(GameObjectRef);
        }

        #endregion

        #endregion
    }
}
