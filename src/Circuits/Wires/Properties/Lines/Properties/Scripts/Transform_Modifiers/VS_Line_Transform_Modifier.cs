/*
 * Places and sizes one line so that on the y axis it spans from a single lead to the sibling at
 * child index 1 of its parent. Modify_Properties measures that y difference. It moves the line to
 * the lead's x and to the midpoint in y, keeping its own z, and sets its height to the absolute
 * difference in local units plus the line's width. The sibling's y is read at call time, so the
 * result depends on where that sibling sits when the method runs.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers {
    internal class VS_Line_Transform_Modifier : MonoBehaviour, S_Line_Modifier_Interface {
        public Transform Lead_Transform_Reference { get; set; }
        

        public void Modify_Properties() {
            float HM_Line_and_Lead_Positions_Y_Difference = Calc_HM_Line_and_Lead_Positions_Y_Diff();
            Modify_Position(ref HM_Line_and_Lead_Positions_Y_Difference);
            Modify_Size_Y(ref HM_Line_and_Lead_Positions_Y_Difference);
        }


        private float Calc_HM_Line_and_Lead_Positions_Y_Diff() {
            Transform Root_GameObject = transform.parent;
            // The parent must have a child at index 1; the VHV creators put the HM line there and
            // the VS lines at indices 0 and 2.
            Transform HM_Line_Transform_Inst = Root_GameObject.GetChild(1);
            // The difference is signed. A sibling at y=4 and a lead at y=1 give 3; a sibling below
            // the lead gives a negative value.
            return HM_Line_Transform_Inst.position.y - Lead_Transform_Reference.position.y;
        }


        private void Modify_Position(ref float HM_Line_and_Lead_Positions_Y_Diff) {
            RectTransform This_RectTransform = (RectTransform)transform;
            Vector3 Local_Position = new Vector3();
            // This is the midpoint between lead and sibling, e.g. 1 + 3/2 = 2.5, and x snaps to
            // the lead's x.
            Local_Position.y = HM_Line_and_Lead_Positions_Y_Diff / 2f;
            Local_Position.y += Lead_Transform_Reference.position.y;
            Local_Position.x = Lead_Transform_Reference.position.x;
            Local_Position.z = This_RectTransform.position.z;
            This_RectTransform.position = Local_Position;
        }

        private void Modify_Size_Y(ref float HM_Line_and_Lead_Positions_Y_Diff_Ref) {
            RectTransform This_RectTransform = (RectTransform)transform;
            Vector2 New_Local_Size = new Vector2();
            New_Local_Size.x = This_RectTransform.sizeDelta.x;

            if (HM_Line_and_Lead_Positions_Y_Diff_Ref < 0f) {
                New_Local_Size.y = -HM_Line_and_Lead_Positions_Y_Diff_Ref;
            } else {
                New_Local_Size.y = HM_Line_and_Lead_Positions_Y_Diff_Ref;
            }
            // Uses the same scaling as the VM line: difference 3, lossyScale.y 1 and width 0.2
            // give a height of 3.2, and a negative difference of -3 gives the same height.
            New_Local_Size.y /= transform.lossyScale.y;
            New_Local_Size.y += New_Local_Size.x;

            This_RectTransform.sizeDelta = New_Local_Size;
        }
    }
}
