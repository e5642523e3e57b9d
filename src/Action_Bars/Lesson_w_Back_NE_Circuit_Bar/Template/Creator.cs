/*
 * Builds the lesson bar used with a back path to the not editable circuit. A base bar on the
 * holder is renamed and filled with this bar's own back button. It also gets the text holder, next
 * and previous buttons shared with Lesson_w_Parent_w_No_Back_Obj_Bar.
 */
using Assets.GameObjects.Action_Bars.Template;

using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Lesson_w_Back_NE_Circuit_Bar.Template
{
    class Creator : Creators_Base {
        internal void Create(Transform Grand_Holder_Transform_Ref) {
            GameObject Action_Bar = base.Create(Grand_Holder_Transform_Ref);
            Action_Bar.name = "Lesson with Back Not Editable Circuit Bar";

            Children.Back_Button.Template.Creator Back_Button_Ref = new Children.Back_Button.Template.Creator();
            Back_Button_Ref.Create(Action_Bar.transform);

            Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Text_Holder.Template.Creator Text_Holder_Ref = new Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Text_Holder.Template.Creator();
            Text_Holder_Ref.Create(Action_Bar.transform);

            // The next and previous scripts look up the lesson as the sibling just before this
            // bar, so the bar must follow the lesson holder directly.
            Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Next_Button.Template.Creator Next_Button_Ref = new Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Next_Button.Template.Creator();
            Next_Button_Ref.Create(Action_Bar.transform);

            Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Previous_Button.Template.Creator Previous_Button_Ref = new Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Previous_Button.Template.Creator();
            Previous_Button_Ref.Create(Action_Bar.transform);
        }
    }
}
