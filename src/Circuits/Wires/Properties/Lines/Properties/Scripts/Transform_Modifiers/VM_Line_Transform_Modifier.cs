/*
 * Stretches and centres a line on the y axis between two lead transforms. Modify_Properties takes
 * the y difference between the second and first lead. It sets the line's world y to their midpoint
 * and its height to the absolute difference in local units plus its own width, leaving x and z as
 * they were. Both lead references must be set before the first call.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers {
    internal class VM_Line_Transform_Modifier : MonoBehaviour, M_Line_Modifier_Interface {
        public Transform Lead_1_Transform_Reference { get; set; }
        public Transform Lead_2_Transform_Reference { get; set; }

        public void Modify_Properties() {
            // The difference is signed. For lead 1 at y=1 and lead 2 at y=5 it is 4; it goes
            // negative when lead 2 is lower.
            float Leads_Positions_Y_Difference = Lead_2_Transform_Reference.position.y - Lead_1_Transform_Reference.position.y;
            Modify_Position_Y(ref Leads_Positions_Y_Difference);
            Modify_Size_Y(ref Leads_Positions_Y_Difference);
        }


        private void Modify_Position_Y(ref float Leads_Positions_Y_Difference_Ref) {
            Vector3 New_Local_Position = new Vector3();
            New_Local_Position.x = transform.position.x;
            New_Local_Position.z = transform.position.z;
            // This writes a world position: lead1.y + diff/2, e.g. 1 + 4/2 = 3. That is the
            // midpoint whatever the sign of the difference.
            New_Local_Position.y = Leads_Positions_Y_Difference_Ref / 2f;
            New_Local_Position.y += Lead_1_Transform_Reference.position.y;
            transform.position = New_Local_Position;
        }

        private void Modify_Size_Y(ref float Leads_Positions_Y_Difference_Ref) {
            // The cast throws if this object's transform is not a RectTransform.
            RectTransform This_RectTransform = (RectTransform)transform;
            Vector2 New_Local_Size = new Vector2();
            New_Local_Size.x = This_RectTransform.sizeDelta.x;
            if (Leads_Positions_Y_Difference_Ref < 0f) {
                New_Local_Size.y = -Leads_Positions_Y_Difference_Ref;
            } else {
                New_Local_Size.y = Leads_Positions_Y_Difference_Ref;
            }
            // Dividing by lossyScale.y turns the world distance into local units, and then the
            // width is added. With difference 4, scale 2 and width 0.5, the height is 4/2 + 0.5 =
            // 2.5; equal lead heights leave just the width.
            New_Local_Size.y /= transform.lossyScale.y;
            New_Local_Size.y += New_Local_Size.x;
            This_RectTransform.sizeDelta = New_Local_Size;
        }
    }
}
