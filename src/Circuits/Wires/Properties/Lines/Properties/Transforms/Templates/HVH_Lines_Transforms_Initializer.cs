/*
 * Lays out the three child lines of a newly created HVH wire from the positions of its two leads.
 * The lead difference is computed once and passed by ref to every helper, and the helpers only
 * read it. Child 0 hangs from lead 1, child 1 is the middle line and child 2 hangs from lead 2.
 * Placing the middle line also stores its coordinate, so the connection must be usable before this
 * is called.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Side_Lines_Positions.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Middle_Lines_Sizes.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Side_Lines_Sizes.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Templates
{
    internal class HVH_Lines_Transforms_Initializer
    {
        public HVH_Lines_Transforms_Initializer() { }
        internal void Initialize(GameObject Editable_HVH_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref, Connection Connection_Reference)
        {
            // Subtracting the Vector3 positions and assigning the result to a Vector2 drops z, so
            // only the x and y distances are carried; lead 2 minus lead 1 gives a positive x when
            // lead 2 lies to the right.
            Vector2 Leads_Positions_Difference = Editable_Lead_2_Transform_Ref.position - Editable_Lead_1_Transform_Ref.position;
            HS_Line_Position_Initializer HS_Line_Position_Initializer_Instance = new HS_Line_Position_Initializer();
            HS_Line_Position_Initializer_Instance.Initialize(Editable_HVH_Wire_Reference, 0, Editable_Lead_1_Transform_Ref, ref Leads_Positions_Difference);
            HS_Line_Size_Initializer HS_Line_Size_Initializer_Instance = new HS_Line_Size_Initializer();
            HS_Line_Size_Initializer_Instance.Initialize(Editable_HVH_Wire_Reference, 0, ref Leads_Positions_Difference);
            M_Line_Positions_Initializer M_Line_Positions_Initializer_Instance = new M_Line_Positions_Initializer();
            // This call both places the middle line and inserts its record, so calling Initialize
            // twice for one wire issues a second insert for the same name.
            M_Line_Positions_Initializer_Instance.Initialize(Editable_HVH_Wire_Reference, Editable_Lead_1_Transform_Ref, ref Leads_Positions_Difference, Connection_Reference);
            VM_Line_Size_Initializer VM_Line_Size_Initializer_Instance = new VM_Line_Size_Initializer();
            VM_Line_Size_Initializer_Instance.Initialize(Editable_HVH_Wire_Reference, ref Leads_Positions_Difference);
            HS_Line_Position_Initializer_Instance.Initialize(Editable_HVH_Wire_Reference, 2, Editable_Lead_2_Transform_Ref, ref Leads_Positions_Difference);
            HS_Line_Size_Initializer_Instance.Initialize(Editable_HVH_Wire_Reference, 2, ref Leads_Positions_Difference);
        }
    }
}
