/*
 * Builds the editable circuit action bar. A base bar is created on the holder and renamed, then
 * each child button prefab is instantiated under it. A component is attached last that removes an
 * open components list when the bar goes away.
 */
using Assets.GameObjects.Action_Bars.Template;

using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Template
{
    class Creator : Creators_Base {
        internal void Create(Transform Grand_Holder_Transform_Reference) {
            GameObject Action_Bar = base.Create(Grand_Holder_Transform_Reference);
            Action_Bar.name = "Editable Circuit Bar";

            // Each child is appended as the bar's last child, so this call order sets the sibling
            // order: back, text holder, lessons center, help center, info, update record, plus.
            Children.Back_Button.Template.Creator Back_Button_Ref = new Children.Back_Button.Template.Creator();
            Back_Button_Ref.Create(Action_Bar.transform);

            Children.Text_Holder.Template.Creator Text_Holder_Ref = new Children.Text_Holder.Template.Creator();
            Text_Holder_Ref.Create(Action_Bar.transform);

            Children.Lessons_Center_Button.Template.Creator Lessons_Center_Button_Ref = new Children.Lessons_Center_Button.Template.Creator();
            Lessons_Center_Button_Ref.Create(Action_Bar.transform);

            Children.Help_Center_Button.Template.Creator Help_Center_Button_Ref = new Children.Help_Center_Button.Template.Creator();
            Help_Center_Button_Ref.Create(Action_Bar.transform);

            Children.Info_Button.Template.Creator Information_Button_Ref = new Children.Info_Button.Template.Creator();
            Information_Button_Ref.Create(Action_Bar.transform);

            Children.Update_Record_Button.Template.Creator Save_Button_Ref = new Children.Update_Record_Button.Template.Creator();
            Save_Button_Ref.Create(Action_Bar.transform);

            Children.Plus_Button.Template.Creator Search_Field_Maximizer_Button_Ref = new Children.Plus_Button.Template.Creator();
            // The plus button's script finds the holder through its parent's parent, so the button
            // must stay a direct child of this bar.
            Search_Field_Maximizer_Button_Ref.Create(Action_Bar.transform);

            /// Components List Destroyer

            Action_Bar.AddComponent<Components_List_Destroyer>();
        }
    }
}
