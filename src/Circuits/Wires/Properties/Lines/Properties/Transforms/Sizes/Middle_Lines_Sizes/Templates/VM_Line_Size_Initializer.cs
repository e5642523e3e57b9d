/*
 * Sizes the middle line of a new HVH wire: width 18, and a height equal to the absolute
 * lead-to-lead y distance in local units plus 18.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Middle_Lines_Sizes.Templates
{
    internal class VM_Line_Size_Initializer
    {
        public VM_Line_Size_Initializer() { }
        internal void Initialize(GameObject Editable_HVH_Wire_Reference, ref Vector2 Leads_Positions_Difference_Ref)
        {
            RectTransform VM_Line_RectTransform = (RectTransform)Editable_HVH_Wire_Reference.transform.GetChild(1);
            Vector2 VM_Line_Size_New = new Vector2();
            VM_Line_Size_New.x = 18;
            // Taking the absolute value makes the height the same whichever lead is higher.
            if (Leads_Positions_Difference_Ref.y < 0)
            {
                VM_Line_Size_New.y = -Leads_Positions_Difference_Ref.y;
            }
            else
            {
                VM_Line_Size_New.y = Leads_Positions_Difference_Ref.y;
            }
            // Example: a y distance of -90 at lossy scale 3 gives 30, then a height of 48.
            VM_Line_Size_New.y = VM_Line_Size_New.y / VM_Line_RectTransform.lossyScale.y;
            VM_Line_Size_New.y += VM_Line_Size_New.x;
            VM_Line_RectTransform.sizeDelta = VM_Line_Size_New;
        }
    }
}
