/*
 * Centres one side line of a new VHV wire a quarter of the lead-to-lead y distance away from the
 * lead it hangs from, keeping that lead's x and z.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Side_Lines_Positions.Templates
{
    internal class VS_Line_Position_Initializer
    {
        public VS_Line_Position_Initializer() { }
        internal void Initialize(GameObject Editable_VHV_Wire_Reference, byte Editable_VS_Line_Index, Transform Editable_Lead_Transform_Ref, ref Vector2 Leads_Positions_Difference_Ref)
        {
            Transform VS_Line_Transform = Editable_VHV_Wire_Reference.transform.GetChild(Editable_VS_Line_Index);
            Vector3 VS_Line_Position_New = new Vector3();
            // Child 0 moves toward lead 2, and child 2, placed from lead 2, moves back toward lead
            // 1; any other index gets no offset.
            if (Editable_VS_Line_Index == 0)
            {
                VS_Line_Position_New.y = Leads_Positions_Difference_Ref.y;
            }
            else if (Editable_VS_Line_Index == 2)
            {
                VS_Line_Position_New.y = -Leads_Positions_Difference_Ref.y;
            }
            // Example: leads at y 0 and -80 put child 0 at -20 and child 2 at -60, each halfway
            // between a lead and the middle line at -40.
            VS_Line_Position_New.y = VS_Line_Position_New.y / 4;
            VS_Line_Position_New.y += Editable_Lead_Transform_Ref.position.y;
            VS_Line_Position_New.x = Editable_Lead_Transform_Ref.position.x;
            VS_Line_Position_New.z = Editable_Lead_Transform_Ref.position.z;
            VS_Line_Transform.position = VS_Line_Position_New;
        }
    }
}
