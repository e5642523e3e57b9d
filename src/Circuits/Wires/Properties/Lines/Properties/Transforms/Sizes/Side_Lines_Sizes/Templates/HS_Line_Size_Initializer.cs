/*
 * Sizes one side line of a new HVH wire: height 18, and a width covering half the absolute
 * lead-to-lead x distance in local units, plus 18.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Side_Lines_Sizes.Templates
{
    internal class HS_Line_Size_Initializer
    {
        public HS_Line_Size_Initializer() { }
        internal void Initialize(GameObject Editable_HVH_Wire_Reference, byte Editable_HS_Line_Index, ref Vector2 Leads_Positions_Difference_Ref)
        {
            RectTransform HS_Line_RectTransform = (RectTransform)Editable_HVH_Wire_Reference.transform.GetChild(Editable_HS_Line_Index);
            Vector2 HS_Line_Size_New = new Vector2();
            HS_Line_Size_New.y = 18;
            // The absolute value lets both side lines, and leads in either order, share one rule.
            if (Leads_Positions_Difference_Ref.x < 0)
            {
                HS_Line_Size_New.x = -Leads_Positions_Difference_Ref.x;
            }
            else
            {
                HS_Line_Size_New.x = Leads_Positions_Difference_Ref.x;
            }
            // Halved because each side line spans from its lead to the middle line: leads 100
            // apart at scale 1 give a width of 68.
            HS_Line_Size_New.x = HS_Line_Size_New.x / 2;
            HS_Line_Size_New.x = HS_Line_Size_New.x / HS_Line_RectTransform.transform.lossyScale.x;
            HS_Line_Size_New.x += HS_Line_Size_New.y;
            HS_Line_RectTransform.sizeDelta = HS_Line_Size_New;
        }
    }
}
