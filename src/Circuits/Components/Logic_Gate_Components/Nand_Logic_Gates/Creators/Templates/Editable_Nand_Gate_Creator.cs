/*
 * Creates one new editable NAND gate and records it. It instantiates the base class's resource
 * prefab under the given holder. Through the connection it then writes the gate's name, tag,
 * position and Z rotation, increments the stored NAND count and closes the database. Only after
 * that does it attach the text holder, leads, behaviour scripts, image, two box colliders, a
 * rigidbody and the drag, double-click and trigger-exit callers, none of which receive the
 * connection. Unlike the recreators, it works on a single object and uses the singular creator and
 * initializer classes.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Nand_Logic_Gates.Creators.Templates
{
    class Editable_Nand_Gate_Creator : Creators_Base
    {
        public Editable_Nand_Gate_Creator() { }
        /// <summary>
        /// The holder transform is the parent for the new object. The model transform is handed to
        /// the position initializer instead of positions being read back from stored records.
        /// </summary>
        internal void Create(Transform Components_Holder_Transform_Ref, Transform Nand_Gate_Model_Transform_Ref, Connection Connection_Reference)
        {
            //  Instantiate Game Object
            GameObject Editable_and_Editor = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
            //  Properties
            //      Always First
            Usual_Properties.Names_and_Tags.Templates.Initializer Initializer_Ref = new Usual_Properties.Names_and_Tags.Templates.Initializer();
            Initializer_Ref.Initialize(Editable_and_Editor, "Nand Logic Gate", Connection_Reference);
            //      Always Second
            Usual_Properties.Positions.Templates.Initializer Position_Initializer_Ref = new Usual_Properties.Positions.Templates.Initializer();
            Position_Initializer_Ref.Initialize(Editable_and_Editor, Nand_Gate_Model_Transform_Ref, Connection_Reference);
            //      Always Third
            Usual_Properties.Rotations_Z.Templates.Record_Creator Record_Creator_Ref = new Usual_Properties.Rotations_Z.Templates.Record_Creator();
            // A rotation record is created here, whereas the recreators only read existing
            // rotations through a reinitializer.
            Record_Creator_Ref.Create(Editable_and_Editor, Connection_Reference);
            Record_Value_Incrementor Value_Incrementor_Ref = new Record_Value_Incrementor();
            // The count is raised under "Nand Logic Gate", the key the NAND recreators read back
            // with Record_Getter to decide how many gates to instantiate. This keeps a later
            // rebuild in step with the gates created here.
            Value_Incrementor_Ref.Increment("Nand Logic Gate", Connection_Reference);
            // The connection is closed right after the last database step, and the caller gets it
            // back closed. Any step moved below this line must not use Connection_Reference.
            Connection_Reference.Close_Database();
            //      Others
            Text_Holder_Creator Text_Holder_Creator_Ref = new Text_Holder_Creator();
            // The text holder creator takes the gate's transform, while the other single-object
            // creators here take the GameObject.
            Text_Holder_Creator_Ref.Create(Editable_and_Editor.transform);
            Editable_Component_Leads_Creator Creator_Ref = new Editable_Component_Leads_Creator();
            Creator_Ref.Create(Editable_and_Editor);
            // Here the scripts are added after the text holder and leads; the recreators add them
            // right after instantiation. The set of eight scripts is the same as in the NAND
            // recreator.
            Editable_and_Editor.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
            Editable_and_Editor.AddComponent<Selected_Component_Finalizer>();
            Editable_and_Editor.AddComponent<Position_X_and_Y_Value_Modifier>();
            Editable_and_Editor.AddComponent<Position_X_and_Y_Markers_Modifier>();
            Editable_and_Editor.AddComponent<Rotation_Z_Marker_Holder>();
            Editable_and_Editor.AddComponent<Nand_Gate_Main_Script>();
            Editable_and_Editor.AddComponent<Cmpnnt_w_Sngle_Own_Inpt_Rplcr>();
            Editable_and_Editor.AddComponent<Outdated_Component_Record_Modifier>();
            Image_Initializer Image_Initializer_Ref = new Image_Initializer();
            Image_Initializer_Ref.Initialize(Editable_and_Editor);
            Box_Collider_Creator Change_Collider_Component_Creator_Ref = new Box_Collider_Creator();
            // Two colliders with zero offset: 400 by 200 with the flag true, and 400.2 by 200.2
            // with the flag false. These are the same sizes the NAND recreators use, so new and
            // rebuilt gates match.
            Change_Collider_Component_Creator_Ref.Create(Editable_and_Editor, new Vector2(400, 200), new Vector2(0, 0), true);
            Change_Collider_Component_Creator_Ref.Create(Editable_and_Editor, new Vector2(400.2f, 200.2f), new Vector2(0, 0), false);
            Rigidbody_Creator Rigidbody_Creator_Ref = new Rigidbody_Creator();
            Rigidbody_Creator_Ref.Create(Editable_and_Editor);
            Drag_Method_Caller_Creator Drag_Method_Caller_Component_Creator_Ref = new Drag_Method_Caller_Creator();
            // The three event callers are attached last, once the colliders and rigidbody exist,
            // as on every editable path.
            Drag_Method_Caller_Component_Creator_Ref.Create(Editable_and_Editor);
            Double_Click_Method_Caller_Creator Double_Click_Method_Caller_Component_Creator_Ref = new Double_Click_Method_Caller_Creator();
            Double_Click_Method_Caller_Component_Creator_Ref.Create(Editable_and_Editor);
            On_Trigger_Exit_Method_Caller_Creator Trigger_Exit_Script_Creator_Ref = new On_Trigger_Exit_Method_Caller_Creator();
            Trigger_Exit_Script_Creator_Ref.Create(Editable_and_Editor);
        }
    }
}
