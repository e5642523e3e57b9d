/*
 * Centres one side line of a new HVH wire a quarter of the lead-to-lead x distance away from the
 * lead it hangs from, keeping that lead's y and z.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Side_Lines_Positions.Templates
{
    internal class HS_Line_Position_Initializer
    {
        public HS_Line_Position_Initializer() { }
        internal void Initialize(GameObject Editable_HVH_Wire_Reference, byte Editable_HS_Line_Index, Transform Editable_Lead_Transform_Ref, ref Vector2 Leads_Positions_Difference_Ref)
        {
            Transform HS_Line_Transform = Editable_HVH_Wire_Reference.transform.GetChild(Editable_HS_Line_Index);
            Vector3 HS_Line_Position_New = new Vector3();
            // Child 0 moves toward lead 2, and child 2, placed from lead 2, moves back toward lead
            // 1; any other index gets no offset and sits on the lead.
            if (Editable_HS_Line_Index == 0)
            {
                HS_Line_Position_New.x = Leads_Positions_Difference_Ref.x;
            }
            else if (Editable_HS_Line_Index == 2)
            {
                HS_Line_Position_New.x = -Leads_Positions_Difference_Ref.x;
            }
            // Example: leads at x 0 and 100 put child 0 at 25 and child 2 at 75, each halfway
            // between a lead and the middle line at 50.
            HS_Line_Position_New.x = HS_Line_Position_New.x / 4;
            HS_Line_Position_New.x += Editable_Lead_Transform_Ref.position.x;
            HS_Line_Position_New.y = Editable_Lead_Transform_Ref.position.y;
            HS_Line_Position_New.z = Editable_Lead_Transform_Ref.position.z;
            HS_Line_Transform.position = HS_Line_Position_New;
        }
    }
}
