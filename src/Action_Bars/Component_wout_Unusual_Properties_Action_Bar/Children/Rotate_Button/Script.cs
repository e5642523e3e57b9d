/*
 * Rotates the selected component: each click makes a new Component_w_Rotation_w_New_Z_Setter and
 * calls Set on the component stored by the creator; the clock bar and the
 * component-without-unusual-properties bar both use this button.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Rotate_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        private GameObject Selected_Component_Reference;
        
        internal void Set_Selected_Component_Reference(GameObject Selected_Component_Reference)
        {
            this.Selected_Component_Reference = Selected_Component_Reference;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            Component_w_Rotation_w_New_Z_Setter Component_w_Rotation_w_New_Z_Setter_Reference = new Component_w_Rotation_w_New_Z_Setter();
            Component_w_Rotation_w_New_Z_Setter_Reference.Set(Selected_Component_Reference);
        }
    }
}
