/*
 * Prepares a selected component that has no unusual properties, following the same steps as the
 * clock initializer but with a different action bar. If the last child is already named "Marker",
 * it returns, so repeated selection does nothing further. Otherwise it goes three parents up to
 * the visible-parts holder and destroys that holder's child at index 2. It then creates the
 * generic action bar there and adds a marker under this transform. At least one child must exist,
 * or GetChild(-1) throws.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters.Template;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters
{
    internal class Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr : MonoBehaviour, Selected_Component_Initializer_Interface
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
            // This is the grandparent of the component; one more parent step follows.
            Transform Specific_Components_Holder_Transform_Reference
            = Logic_Gate_Transform_Reference.parent;
            // The new action bar is attached to this three-levels-up transform.
            Transform Visible_Parts_Holder_Transform_Reference = Specific_Components_Holder_Transform_Reference.parent;
            // Index 2 is assumed to hold the current action bar; any object at that index is
            // destroyed.
            Transform Action_Bars_Holder_Transform_Reference = Visible_Parts_Holder_Transform_Reference.GetChild(2);
            // Destroy already existing Action Bar:
            Destroy(Action_Bars_Holder_Transform_Reference.gameObject);
            // Create Action Bar:
            Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Templates.Cmpnent_wout_Unsual_Prprties_Actn_Bar_Crtor
                 Cmpnent_wout_Unsual_Prprties_Actn_Bar_Crtor_Reference = new Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Templates.Cmpnent_wout_Unsual_Prprties_Actn_Bar_Crtor();
            // Destroy takes effect only at frame end, so the old bar and the new one coexist
            // briefly under the same holder.
            Cmpnent_wout_Unsual_Prprties_Actn_Bar_Crtor_Reference.Create(Visible_Parts_Holder_Transform_Reference, gameObject);
            // Create Marker:
            Circuits.Components.Usual_Properties.Markers.Templates.Marker_Creator
                Marker_Creator_Reference = new Circuits.Components.Usual_Properties.Markers.Templates.Marker_Creator();
            // Later calls detect the marker by name only if this creation leaves it as the last
            // child.
            Marker_Creator_Reference.Create(transform);
        }
    }
}
