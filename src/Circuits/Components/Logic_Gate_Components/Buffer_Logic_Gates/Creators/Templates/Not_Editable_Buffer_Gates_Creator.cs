/*
 * Rebuilds every stored buffer gate of a circuit as a non-interactive scene object. It follows the
 * editable recreator step for step, reading the same count and parenting the gates to the
 * circuit's first child. Each gate gets only its main script, the leads come from the not-editable
 * creator, and the work stops after the rigidbody, so no drag, double-click or trigger-exit
 * callers are added. All gates are instantiated before any property step runs.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Buffer_Logic_Gates.Creators.Templates
{
    class Not_Editable_Buffer_Gates_Creator : Creators_Base
    {
        public Not_Editable_Buffer_Gates_Creator() { }
        /// <summary>
        /// The connection is only passed on for reading. This method neither increments a count nor
        /// closes the connection.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter_Ref = new Record_Getter();
            // This reads the same key as the editable buffer recreator, so both build one object
            // per stored buffer gate.
            int Number_of_Record_and_Not_Editor = Convert.ToInt32(Record_Getter_Ref.Get("Buffer Logic Gate", Connection_Reference));
            // A zero count returns before the circuit's children are accessed. GetChild on the
            // next line throws if the circuit has none.
            if (Number_of_Record_and_Not_Editor == 0) return;
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            // Despite its name, this array holds the not-editable gates: one slot per stored gate,
            // filled in loop order.
            GameObject[] Editable_and_Editor_Array = new GameObject[Number_of_Record_and_Not_Editor];
            //  Instantiate Game Objects
            for (int Current_Index = 0; Current_Index < Number_of_Record_and_Not_Editor; Current_Index++)
            {
                // The cast yields null if the loaded resource is not a GameObject, and
                // AddComponent would then fail.
                GameObject Editable_and_Editor = (Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject);
                Editable_and_Editor_Array[Current_Index] = Editable_and_Editor;
                // This is the only script attached per gate. The selection, position,
                // rotation-marker, input-replacer and record-modifier scripts of the editable path
                // are left out.
                Editable_and_Editor.AddComponent<Buffer_Gate_Main_Script>();
            }
            //  Properties
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Tag_Initializer_Ref = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Name_Tag_Initializer_Ref.Reinitialize(Editable_and_Editor_Array, "Buffer Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Position_Initializer_Ref = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Initializer_Ref.Reinitialize(Editable_and_Editor_Array, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Z_Rotation_Initializer_Ref = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Z_Rotation_Initializer_Ref.Reinitialize(Editable_and_Editor_Array, Connection_Reference);
            Text_Holders_Creator Text_Holders_Creator_Ref = new Text_Holders_Creator();
            Text_Holders_Creator_Ref.Create(Editable_and_Editor_Array);
            // Among the property steps, the leads creator is the only class that differs from the
            // editable buffer recreator.
            Not_Editable_Components_Leads_Creator Creator_Ref = new Not_Editable_Components_Leads_Creator();
            Creator_Ref.Create(Editable_and_Editor_Array);
            Images_Initializer Image_Initializer_Ref = new Images_Initializer();
            Image_Initializer_Ref.Initialize(Editable_and_Editor_Array);
            Box_Colliders_Creator Box_Colliders_Creator_Ref = new Box_Colliders_Creator();
            // The collider sizes match the editable buffer gate: 350 by 150 with the flag true,
            // and 350.2 by 150.2 with the flag false.
            Box_Colliders_Creator_Ref.Create(Editable_and_Editor_Array, new Vector2(350, 150), new Vector2(0, 0), true);
            Box_Colliders_Creator_Ref.Create(Editable_and_Editor_Array, new Vector2(350.2f, 150.2f), new Vector2(0, 0), false);
            Rigidbodies_Creator Rigidbody_Creator_Ref = new Rigidbodies_Creator();
            // The rigidbody is the last step. Nothing after it attaches event callers, which keeps
            // these gates free of drag, double-click and trigger-exit handling.
            Rigidbody_Creator_Ref.Create(Editable_and_Editor_Array);
        }
    }
}
