/*
 * Stretches a horizontal line from one lead to the second child of its own parent:
 * Modify_Properties measures the x gap between them, places the line at their midpoint at the
 * lead's height and sets its width to cover the gap.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.
    Transform_Modifiers.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers
{
	class HS_Line_Transform_Modifier : MonoBehaviour,
        S_Line_Modifier_Interface
    {
        public Transform Lead_Transform_Reference { get; set; }

        public void Modify_Properties()
		{
			float VM_Line_and_Lead_Positions_X_Diff =
				Calc_VM_Line_and_Lead_Positions_X_Diff();

			Modify_Position(ref VM_Line_and_Lead_Positions_X_Diff);
			Modify_Size_X(ref VM_Line_and_Lead_Positions_X_Diff);
		}

		float Calc_VM_Line_and_Lead_Positions_X_Diff()
		{
			// Requires a parent with at least two children; the gap is measured to the child at
			// index 1, so sibling order decides which object the line reaches.
			Transform nParent = transform.parent;
			Transform n_VM_Line = nParent.GetChild(1);

			return n_VM_Line.position.x - Lead_Transform_Reference.position.x;
		}

		void Modify_Position(ref float VM_Line_and_Lead_Positions_X_Diff)
		{
			RectTransform nRectangle_Transform = (RectTransform) transform;

			Vector3 nPosition = new Vector3();

			// Lead at x 1 and that child at x 5 give a gap of 4 and x = 1 + 4 / 2 = 3; y is copied
			// from the lead, while z is kept from the line.
			nPosition.x = VM_Line_and_Lead_Positions_X_Diff / 2;
			nPosition.x += Lead_Transform_Reference.position.x;
   
			nPosition.y = Lead_Transform_Reference.position.y;

			nPosition.z = nRectangle_Transform.position.z;

			nRectangle_Transform.position = nPosition;
		}

		void Modify_Size_X(ref float VM_Line_and_Lead_Positions_X_Diff_Ref)
		{
			RectTransform nRectangle_Transform = (RectTransform)transform;

			Vector2 nSizeDelta = new Vector2();

			nSizeDelta.y = nRectangle_Transform.sizeDelta.y;

			if (VM_Line_and_Lead_Positions_X_Diff_Ref < 0)
			{
				nSizeDelta.x = -VM_Line_and_Lead_Positions_X_Diff_Ref;
			}
			else
			{
				nSizeDelta.x = VM_Line_and_Lead_Positions_X_Diff_Ref;
			}

			// Same width rule as the middle line: absolute gap divided by world x scale, plus the
			// line's height.
			nSizeDelta.x /= transform.lossyScale.x;
			nSizeDelta.x += nSizeDelta.y;

			nRectangle_Transform.sizeDelta = nSizeDelta;
		}
	}
}
