/*
 * Returns from a lesson to the lessons center. The bar is removed, and the holder's child 0 loses
 * its child 1 and has its own child 0 shown again. A lessons center bar without a back object is
 * then built on the holder.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Back_Button
{
    class Script : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick(PointerEventData eventData) /// Called by pressing on the object
        {
            Transform View_Page_Action_Bar = transform.parent;
            Destroy(View_Page_Action_Bar.gameObject);

            Transform Grand_Holder = View_Page_Action_Bar.parent;
            // Unlike the other lesson back buttons, this takes the fixed index 0 instead of the
            // sibling before the bar.
            Transform Lesson_Holder =  Grand_Holder.GetChild(0);

            Transform Text_Holder = Lesson_Holder.GetChild(1);
            Destroy(Text_Holder.gameObject);

            Transform Saved_Lesson_Data_No_Changes = Lesson_Holder.GetChild(0);
            Saved_Lesson_Data_No_Changes.gameObject.SetActive(true);

            Assets.GameObjects.Action_Bars.Lessons_Center_w_No_Back_Obj_Bar.Template.Creator Lessons_Center_w_No_Back_Obj_Bar_Ref = new Assets.GameObjects.Action_Bars.Lessons_Center_w_No_Back_Obj_Bar.Template.Creator();
            Lessons_Center_w_No_Back_Obj_Bar_Ref.Create(Grand_Holder);
        }
    }
}
