/*
 * Stretches a horizontal line between two lead transforms: Modify_Properties takes the leads'
 * world x gap, centres the line between them and sets its width to cover that gap.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.
    Transform_Modifiers.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers
{
	class HM_Line_Transform_Modifier : MonoBehaviour, M_Line_Modifier_Interface
	{
        public Transform Lead_1_Transform_Reference { get; set; }
        public Transform Lead_2_Transform_Reference { get; set; }
		public void Modify_Properties()
		{
			float Leads_Positions_X_Difference = Lead_2_Transform_Reference.position.x -
				Lead_1_Transform_Reference.position.x;

			Modify_Position_X(ref Leads_Positions_X_Difference);
			Modify_Size_X(ref Leads_Positions_X_Difference);
		}

		void Modify_Position_X(ref float Leads_Positions_X_Difference_Ref)
		{
			Vector3 nPosition = new Vector3();

			nPosition.y = transform.position.y;
			nPosition.z = transform.position.z;
			// Midpoint of the leads: with lead 1 at x 2 and lead 2 at x 6 the gap is 4 and the
			// line's x becomes 2 + 4 / 2 = 4; y and z are kept.
			nPosition.x = Leads_Positions_X_Difference_Ref / 2;
			nPosition.x += Lead_1_Transform_Reference.position.x;

			transform.position = nPosition;
		}

		void Modify_Size_X(ref float Leads_Positions_X_Difference_Ref)
		{
			// The cast throws InvalidCastException unless this object carries a RectTransform.
			RectTransform nRectangle_Transform = (RectTransform)transform;

			Vector2 nSizeDelta = new Vector2();

			nSizeDelta.y = nRectangle_Transform.sizeDelta.y;

			// Absolute value, so the width is the same whichever lead is further left.
			if (Leads_Positions_X_Difference_Ref < 0)
			{
				nSizeDelta.x = -Leads_Positions_X_Difference_Ref;
			}
			else
			{
				nSizeDelta.x = Leads_Positions_X_Difference_Ref;
			}

            // The world gap becomes a local width by dividing by the object's world x scale, then
            // the line's own height is added; gap 4, scale 0.5 and height 4 give 4 / 0.5 + 4 = 12.
            nSizeDelta.x /= transform.lossyScale.x;
			nSizeDelta.x += nSizeDelta.y;

			nRectangle_Transform.sizeDelta = nSizeDelta;
		}
	}
}
