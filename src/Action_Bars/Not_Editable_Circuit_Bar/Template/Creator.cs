/*
 * Builds the action bar shown over a non-editable circuit. The base class instantiates the empty
 * bar prefab under the holder, and this method names it. It then runs five child creators, each
 * adding one prefab beneath the bar: back button, text holder, lessons center button, help center
 * button and info button. Every creator is a throwaway object with no state, so only the call
 * order matters, and that order fixes the bar's sibling order.
 */
using Back_Button_Creator = Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Back_Button.Template.Creator;
using Help_Center_Button_Creator = Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Help_Center_Button.Template.Creator;
using Info_Button_Creator = Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Info_Button.Template.Creator;
using Text_Holder_Creator = Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Text_Holder.Template.Creator;
using Lessons_Center_Button_Creator = Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Lessons_Center_Button.Template.Creator;
using Assets.GameObjects.Action_Bars.Template;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Template
{
    class Creator : Creators_Base
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (Transform Grand_Holder_Transform_Ref)
        {
            GameObject Action_Bar_Reference = base.Create(Grand_Holder_Transform_Ref);
            Action_Bar_Reference.name = "Not Editable Circuit Bar";

            // Children are appended in call order, so the back button is child 0 and the info
            // button is child 4. Moving a call shifts those indices.
            Back_Button_Creator Back_Button_Creator_Reference = new Back_Button_Creator();
            Back_Button_Creator_Reference.Create(Action_Bar_Reference.transform);

            Text_Holder_Creator Text_Holder_Creator_Reference = new Text_Holder_Creator();
            Text_Holder_Creator_Reference.Create(Action_Bar_Reference.transform);

            Lessons_Center_Button_Creator Lessons_Center_Button_Creator_Reference = new Lessons_Center_Button_Creator();
            Lessons_Center_Button_Creator_Reference.Create(Action_Bar_Reference.transform);

            Help_Center_Button_Creator Help_Center_Button_Creator_Reference = new Help_Center_Button_Creator();
            Help_Center_Button_Creator_Reference.Create(Action_Bar_Reference.transform);

            Info_Button_Creator Info_Button_Creator_Reference = new Info_Button_Creator();
            Info_Button_Creator_Reference.Create(Action_Bar_Reference.transform);
        }
    }
}
