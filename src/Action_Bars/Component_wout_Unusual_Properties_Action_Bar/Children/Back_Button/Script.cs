/*
 * Returns from a selected component's bar to the editing bar: on click the button's parent bar is
 * destroyed and the imported editable circuit bar Creator builds a new bar in that bar's parent.
 */
using Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Template;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Back_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        public void OnPointerClick(PointerEventData eventData)
        {
            Transform _transform = transform;
            Transform Component_wout_Unusual_Properties_Action_Bar_transform = _transform.parent;
            Destroy(Component_wout_Unusual_Properties_Action_Bar_transform.gameObject);
            // Read after Destroy; Unity destroys at the end of the frame, so the parent link is
            // still intact.
            Transform Grand_Holder_transform = Component_wout_Unusual_Properties_Action_Bar_transform.parent;
            
            Creator Editble_Circt_Bar_Creator_Reference = new Creator();
            Editble_Circt_Bar_Creator_Reference.Create(Grand_Holder_transform);
        }
    }
}
