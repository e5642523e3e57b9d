/*
 * Lays out the three child lines of a newly created VHV wire from the positions of its two leads.
 * The lead difference is computed once and shared by ref with every helper, and the helpers only
 * read it. Child 0 hangs from lead 1, child 1 is the middle line and child 2 hangs from lead 2.
 * Placing the middle line also inserts its stored coordinate, so the connection must be usable
 * first.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Side_Lines_Positions.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Middle_Lines_Sizes.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Side_Lines_Sizes.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Templates
{
    internal class VHV_Lines_Transforms_Initializer
    {
        public VHV_Lines_Transforms_Initializer() { }
        internal void Initialize(GameObject Editable_VHV_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref, Connection Connection_Reference)
        {
            // Assigning the Vector3 difference to a Vector2 drops z; lead 2 minus lead 1 gives a
            // positive y when lead 2 lies above lead 1.
            Vector2 Leads_Positions_Difference = Editable_Lead_2_Transform_Ref.position - Editable_Lead_1_Transform_Ref.position;
            VS_Line_Position_Initializer VS_Line_Position_Initializer_Instance = new VS_Line_Position_Initializer();
            VS_Line_Position_Initializer_Instance.Initialize(Editable_VHV_Wire_Reference, 0, Editable_Lead_1_Transform_Ref, ref Leads_Positions_Difference);
            VS_Line_Size_Initializer VS_Line_Size_Initializer_Instance = new VS_Line_Size_Initializer();
            VS_Line_Size_Initializer_Instance.Initialize(Editable_VHV_Wire_Reference, 0, ref Leads_Positions_Difference);
            M_Line_Positions_Initializer M_Line_Positions_Initializer_Instance = new M_Line_Positions_Initializer();
            // This call both places the middle line and inserts its record, so initializing one
            // wire twice issues a second insert for the same name.
            M_Line_Positions_Initializer_Instance.Initialize(Editable_VHV_Wire_Reference, Editable_Lead_1_Transform_Ref, ref Leads_Positions_Difference, Connection_Reference);
            HM_Line_Size_Initializer HM_Line_Size_Initializer_Instance = new HM_Line_Size_Initializer();
            HM_Line_Size_Initializer_Instance.Initialize(Editable_VHV_Wire_Reference, ref Leads_Positions_Difference);
            VS_Line_Position_Initializer_Instance.Initialize(Editable_VHV_Wire_Reference, 2, Editable_Lead_2_Transform_Ref, ref Leads_Positions_Difference);
            VS_Line_Size_Initializer_Instance.Initialize(Editable_VHV_Wire_Reference, 2, ref Leads_Positions_Difference);
        }
    }
}
