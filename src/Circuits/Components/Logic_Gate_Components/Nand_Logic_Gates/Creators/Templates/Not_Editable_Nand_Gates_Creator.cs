/*
 * Rebuilds every stored NAND gate of a circuit as a non-interactive scene object. It reads the
 * same count and follows the same order as the editable NAND recreator. The differences are that
 * each gate gets only its main script, the leads come from the not-editable creator, and no event
 * callers are attached after the rigidbody. All gates are instantiated and parented to the
 * circuit's first child before the property steps run on the whole array.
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

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Nand_Logic_Gates.Creators.Templates
{
    class Not_Editable_Nand_Gates_Creator : Creators_Base
    {
        public Not_Editable_Nand_Gates_Creator() { }
        /// <summary>
        /// The connection is passed on for reading only. This method does not close it or change
        /// any count.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter_Ref = new Record_Getter();
            // This uses the same key as the editable NAND paths, so one object is built per stored
            // NAND gate.
            int Number_of_Record_and_Not_Editor = Convert.ToInt32(Record_Getter_Ref.Get("Nand Logic Gate", Connection_Reference));
            // A zero count returns before GetChild, which would throw on a circuit with no
            // children.
            if (Number_of_Record_and_Not_Editor == 0) return;
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            // Despite its name, this array holds the not-editable gates, one per stored record, in
            // loop order.
            GameObject[] Editable_and_Editor_Array = new GameObject[Number_of_Record_and_Not_Editor];
            //  Instantiate Game Objects
            for (int Current_Index = 0; Current_Index < Number_of_Record_and_Not_Editor; Current_Index++)
            {
                // A resource that is not a GameObject makes the cast return null, and the
                // AddComponent call would then fail.
                GameObject Editable_and_Editor = (Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject);
                Editable_and_Editor_Array[Current_Index] = Editable_and_Editor;
                // This is the only script per gate. The editable path's selection, position,
                // rotation-marker, input-replacer and record-modifier scripts are omitted.
                Editable_and_Editor.AddComponent<Nand_Gate_Main_Script>();
            }
            //  Properties
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Tag_Initializer_Ref = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Name_Tag_Initializer_Ref.Reinitialize(Editable_and_Editor_Array, "Nand Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Position_Initializer_Ref = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Initializer_Ref.Reinitialize(Editable_and_Editor_Array, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Z_Rotation_Initializer_Ref = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Z_Rotation_Initializer_Ref.Reinitialize(Editable_and_Editor_Array, Connection_Reference);
            Text_Holders_Creator Text_Holders_Creator_Ref = new Text_Holders_Creator();
            Text_Holders_Creator_Ref.Create(Editable_and_Editor_Array);
            // Among the property steps, this not-editable leads creator is the only difference
            // from the editable NAND recreator.
            Not_Editable_Components_Leads_Creator Creator_Ref = new Not_Editable_Components_Leads_Creator();
            Creator_Ref.Create(Editable_and_Editor_Array);
            Images_Initializer Image_Initializer_Ref = new Images_Initializer();
            Image_Initializer_Ref.Initialize(Editable_and_Editor_Array);
            Box_Colliders_Creator Box_Colliders_Creator_Ref = new Box_Colliders_Creator();
            // The collider sizes equal the editable NAND gate's: 400 by 200 with the flag true,
            // and 400.2 by 200.2 with the flag false.
            Box_Colliders_Creator_Ref.Create(Editable_and_Editor_Array, new Vector2(400, 200), new Vector2(0, 0), true);
            Box_Colliders_Creator_Ref.Create(Editable_and_Editor_Array, new Vector2(400.2f, 200.2f), new Vector2(0, 0), false);
            Rigidbodies_Creator Rigidbody_Creator_Ref = new Rigidbodies_Creator();
            // This is the final step. No drag, double-click or trigger-exit callers follow.
            Rigidbody_Creator_Ref.Create(Editable_and_Editor_Array);
        }
    }
}
