/*
 * Places a newly created wire's middle line at the midpoint between its two leads, then records
 * its starting local coordinate in the database.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates
{
    internal class M_Line_Positions_Initializer
    {
        public M_Line_Positions_Initializer() { }
        internal void Initialize(GameObject Editable_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, ref Vector2 Leads_Positions_Difference_Ref, Connection Connection_Reference)
        {
            Transform M_Line_Transform = Editable_Wire_Reference.transform.GetChild(1);
            Vector3 M_Line_Position_New = new Vector3();
            // Both axes are halved: lead 1 at (10, 20) with a difference of (100, -40) puts the
            // line at (60, 0), on lead 1's z.
            M_Line_Position_New.x = Leads_Positions_Difference_Ref.x;
            M_Line_Position_New.x = M_Line_Position_New.x / 2;
            M_Line_Position_New.x += Editable_Lead_1_Transform_Ref.position.x;
            M_Line_Position_New.y = Leads_Positions_Difference_Ref.y;
            M_Line_Position_New.y = M_Line_Position_New.y / 2;
            M_Line_Position_New.y += Editable_Lead_1_Transform_Ref.position.y;
            M_Line_Position_New.z = Editable_Lead_1_Transform_Ref.position.z;
            M_Line_Transform.position = M_Line_Position_New;
            // The record is created after the position is set because the creator reads the line's
            // localPosition.
            Loc_Pos_Com_Record_Creator Loc_Pos_Com_Record_Creator_Instance = new Loc_Pos_Com_Record_Creator();
            Loc_Pos_Com_Record_Creator_Instance.Create(M_Line_Transform, Connection_Reference);
        }
    }
}
