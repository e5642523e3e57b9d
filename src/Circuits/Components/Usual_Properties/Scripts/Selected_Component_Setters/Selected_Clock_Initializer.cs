/*
 * Prepares a selected clock by swapping in its clock action bar and adding a selection marker,
 * unless that was already done. If the last child is named "Marker", it returns at once, which
 * makes repeated calls harmless. Otherwise it walks three parents up to the visible-parts holder
 * and destroys that holder's child at index 2. It then builds the clock action bar under the
 * visible-parts holder and creates the marker under this transform. The object must have at least
 * one child, or the first GetChild call receives index -1 and throws.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters.Template;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters
{
    internal class Selected_Clock_Initializer : MonoBehaviour, Selected_Component_Initializer_Interface
    {
        public void Initialize()
        {
            // First, check if Marker already exists
            Transform Marker_Transform
                = transform.GetChild(transform.childCount - 1);
            // Return case it aready exists:
            if (Marker_Transform.name == "Marker") return;
            // Get references to components:
            Transform Logic_Gate_Transform_Reference = transform.parent;
            // This is the grandparent of the clock; the chain continues one more level up.
            Transform Specific_Components_Holder_Transform_Reference
            = Logic_Gate_Transform_Reference.parent;
            // This is three levels above the clock; the action bar is created under it.
            Transform Visible_Parts_Holder_Transform_Reference = Specific_Components_Holder_Transform_Reference.parent;
            // Index 2 must be the current action bar, because whatever sits there is destroyed.
            Transform Action_Bars_Holder_Transform_Reference = Visible_Parts_Holder_Transform_Reference.GetChild(2);
            // Destroy already existing Action Bar:
            Destroy(Action_Bars_Holder_Transform_Reference.gameObject);
            // Create Action Bar:
            Assets.GameObjects.Action_Bars.Clock_Action_Bar.Template.Clock_Action_Bar_Creator
                Clock_Action_Bar_Creator_Reference = new Assets.GameObjects.Action_Bars.Clock_Action_Bar.Template.Clock_Action_Bar_Creator();
            // Unity's Destroy is deferred to the end of the frame, so the old bar is still a child
            // while the new one is created.
            Clock_Action_Bar_Creator_Reference.Create(Visible_Parts_Holder_Transform_Reference, gameObject);
            // Create Marker:
            Circuits.Components.Usual_Properties.Markers.Templates.Marker_Creator
                Marker_Creator_Reference = new Circuits.Components.Usual_Properties.Markers.Templates.Marker_Creator();
            // The early-return check works only if this marker ends up as the last child of this
            // transform.
            Marker_Creator_Reference.Create(transform);
        }
    }
}
