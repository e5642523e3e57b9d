/*
 * Sizes one side line of a new VHV wire: width 18, and a height covering half the absolute
 * lead-to-lead y distance in local units, plus 18.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Side_Lines_Sizes.Templates
{
    internal class VS_Line_Size_Initializer
    {
        public VS_Line_Size_Initializer() { }
        internal void Initialize(GameObject Editable_VHV_Wire_Reference, byte Editable_VS_Line_Index, ref Vector2 Leads_Positions_Difference_Ref)
        {
            RectTransform VS_Line_RectTransform = (RectTransform)Editable_VHV_Wire_Reference.transform.GetChild(Editable_VS_Line_Index);
            Vector2 VS_Line_Size_New = new Vector2();
            VS_Line_Size_New.x = 18;
            // The absolute value lets both side lines, and leads in either order, share one rule.
            if (Leads_Positions_Difference_Ref.y < 0)
            {
                VS_Line_Size_New.y = -Leads_Positions_Difference_Ref.y;
            }
            else
            {
                VS_Line_Size_New.y = Leads_Positions_Difference_Ref.y;
            }
            // Halved because each side line spans from its lead to the middle line: leads 60 apart
            // at scale 1 give a height of 48.
            VS_Line_Size_New.y = VS_Line_Size_New.y / 2;
            VS_Line_Size_New.y = VS_Line_Size_New.y / VS_Line_RectTransform.transform.lossyScale.y;
            VS_Line_Size_New.y += VS_Line_Size_New.x;
            VS_Line_RectTransform.sizeDelta = VS_Line_Size_New;
        }
    }
}
