/*
 * Leaves a lesson that was opened with a back path to the editable circuit. The bar is removed.
 * The object just before it in the holder loses its child 1 and has child 0 shown again. A lessons
 * center bar of the editable circuit kind is then built on the holder.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Lesson_w_Back_E_Circuit_Bar.Children.Back_Button
{
    class Script : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick(PointerEventData eventData) /// Called by pressing on the object
        {
            Transform Parent = this.transform.parent; //"Action_Bar_To_System (unfinalized)"
            Destroy(Parent.gameObject);
            Transform Grand_Parent = Parent.parent;
            // Destroy is deferred, so the bar still has its sibling index here; for a bar at index
            // 2, the object read is at index 1.
            Transform Tutorial_Holder_w_Component_Properties_Selector_Finalizer_Caller = Grand_Parent.GetChild(Parent.GetSiblingIndex() - 1); /// First silbing including padded silblings
            Transform Tutorial_Holder_w_Component_Properties_Selector = Tutorial_Holder_w_Component_Properties_Selector_Finalizer_Caller.GetChild(1);
            Destroy(Tutorial_Holder_w_Component_Properties_Selector.gameObject);
            Transform TutorialHolder_w_Grid = Tutorial_Holder_w_Component_Properties_Selector_Finalizer_Caller.GetChild(0);
            TutorialHolder_w_Grid.gameObject.SetActive(true);

            Assets.GameObjects.Action_Bars.Lessons_Center_w_Back_E_Circuit_Bar.Template.Creator Editable_Circuit_Action_Bar_Ref = new Assets.GameObjects.Action_Bars.Lessons_Center_w_Back_E_Circuit_Bar.Template.Creator();
            Editable_Circuit_Action_Bar_Ref.Create(Grand_Parent);
        }
    }
}
