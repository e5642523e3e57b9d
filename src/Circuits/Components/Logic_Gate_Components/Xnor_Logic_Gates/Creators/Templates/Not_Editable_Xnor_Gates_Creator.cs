/*
 * Rebuilds every saved Xnor gate of a circuit as a non-editable object from the records reached
 * through the given connection. The count read, the loop under the circuit's first child and the
 * pass order all match the editable Xnor recreator. Each gate, though, receives only
 * Xnor_Gate_Main_Script, its leads come from the not-editable creator, and no event callers are
 * added.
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

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Xnor_Logic_Gates.Creators.Templates
{
    internal class Not_Editable_Xnor_Gates_Creator : Creators_Base
    {
        public Not_Editable_Xnor_Gates_Creator() { }
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Usual_Properties.Counts.Templates.Record_Getter Count = new Usual_Properties.Counts.Templates.Record_Getter();
            // The count under "Xnor Logic Gate" sets the array size; for example, 2 produces gates
            // at indices 0 and 1.
            int Element_Count = Convert.ToInt32(Count.Get("Xnor Logic Gate", Connection_Reference));
            // With a zero count, nothing is instantiated and every pass is skipped.
            if (Element_Count == 0)
                return;
            // The circuit transform must have a first child, because that child parents all the
            // gates.
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            GameObject[] Xnor_Gates = new GameObject[Element_Count];
            for (int Incrementor_1 = 0; Incrementor_1 < Element_Count; Incrementor_1++)
            {
                GameObject Xnor_Gate = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
                Xnor_Gates[Incrementor_1] = Xnor_Gate;
                // Only the main script is attached. The selection, position-modifier, marker,
                // input-replacer and record scripts are left out.
                Xnor_Gate.AddComponent<Xnor_Gate_Main_Script>();
            }
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Adder = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // The name, position and rotation passes read through the connection, and they run in
            // the same order as on the editable path.
            Name_Adder.Reinitialize(Xnor_Gates, "Xnor Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Position_Adder = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Adder.Reinitialize(Xnor_Gates, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Z_Adder = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Z_Adder.Reinitialize(Xnor_Gates, Connection_Reference);
            Text_Holders_Creator Text_Holders_Add = new Text_Holders_Creator();
            Text_Holders_Add.Create(Xnor_Gates);
            Not_Editable_Components_Leads_Creator Leads_Add = new Not_Editable_Components_Leads_Creator();
            Leads_Add.Create(Xnor_Gates);
            Images_Initializer Images_Add = new Images_Initializer();
            Images_Add.Initialize(Xnor_Gates);
            Box_Colliders_Creator Colliders_Add = new Box_Colliders_Creator();
            // The colliders use the same 9.878525 x offset and sizes as the editable Xnor paths,
            // so bounds do not differ between the two modes.
            Colliders_Add.Create(Xnor_Gates, new Vector2(400f, 200f), new Vector2(9.878525f, 0f), true);
            Colliders_Add.Create(Xnor_Gates, new Vector2(400.2f, 200.2f), new Vector2(9.878525f, 0f), false);
            Rigidbodies_Creator Rigidbody_Add = new Rigidbodies_Creator();
            // Rigidbodies are the last pass, and the connection is left open.
            Rigidbody_Add.Create(Xnor_Gates);
        }
    }
}
