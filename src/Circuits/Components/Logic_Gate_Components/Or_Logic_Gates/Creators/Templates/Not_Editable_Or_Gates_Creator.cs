/*
 * Rebuilds every saved Or gate of a circuit as a non-editable object from the records reached
 * through the given connection. It uses the same count read, the same instantiate-into-first-child
 * loop and the same batch-pass order as the editable Or recreator. Each gate, however, gets only
 * Or_Gate_Main_Script, its leads come from Not_Editable_Components_Leads_Creator, and no drag,
 * double-click or trigger-exit callers are added.
 */
using System;
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Or_Logic_Gates.Creators.Templates
{
    internal class Not_Editable_Or_Gates_Creator : Creators_Base
    {
        public Not_Editable_Or_Gates_Creator() { }
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Usual_Properties.Counts.Templates.Record_Getter Count = new Usual_Properties.Counts.Templates.Record_Getter();
            // A stored count of zero returns before any instance is made. Otherwise the count
            // sizes the array; for example, 2 gives indices 0 and 1.
            int Element_Count = Convert.ToInt32(Count.Get("Or Logic Gate", Connection_Reference));
            if (Element_Count == 0)
                return;
            // The circuit transform must have at least one child, which becomes the parent of all
            // gates.
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            GameObject[] Or_Gates = new GameObject[Element_Count];
            for (int Incrementor_1 = 0; Incrementor_1 < Element_Count; Incrementor_1++)
            {
                GameObject Or_Gate = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
                Or_Gates[Incrementor_1] = Or_Gate;
                // Only the main script is attached. The selection, position-modifier, marker,
                // input-replacer and record scripts of the editable path are left out.
                Or_Gate.AddComponent<Or_Gate_Main_Script>();
            }
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Adder = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // The name, position and rotation passes are the only ones that read through the
            // connection.
            Name_Adder.Reinitialize(Or_Gates, "Or Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Position_Adder = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Adder.Reinitialize(Or_Gates, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Z_Adder = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Z_Adder.Reinitialize(Or_Gates, Connection_Reference);
            Text_Holders_Creator Text_Holders_Add = new Text_Holders_Creator();
            Text_Holders_Add.Create(Or_Gates);
            Not_Editable_Components_Leads_Creator Leads_Add = new Not_Editable_Components_Leads_Creator();
            Leads_Add.Create(Or_Gates);
            Images_Initializer Images_Add = new Images_Initializer();
            Images_Add.Initialize(Or_Gates);
            Box_Colliders_Creator Colliders_Add = new Box_Colliders_Creator();
            // Collider sizes and the zero offset match the editable Or recreator, so gates get the
            // same bounds on both paths.
            Colliders_Add.Create(Or_Gates, new Vector2(400f, 200f), new Vector2(0f, 0f), true);
            Colliders_Add.Create(Or_Gates, new Vector2(400.2f, 200.2f), new Vector2(0f, 0f), false);
            Rigidbodies_Creator Rigidbody_Add = new Rigidbodies_Creator();
            // Rigidbodies are the final pass, and this method does not close the connection.
            Rigidbody_Add.Create(Or_Gates);
        }
    }
}
