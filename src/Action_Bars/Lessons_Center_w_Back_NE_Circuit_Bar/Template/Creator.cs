/*
 * Builds the lessons-center bar used over a non-editable circuit. The base class instantiates the
 * empty bar and this method names it. It then adds this bar's own back button and the text holder
 * reused from the no-back-object bar.
 */
using Back_Button_Creator = Assets.GameObjects.Action_Bars.Lessons_Center_w_Back_NE_Circuit_Bar.Children.Back_Button.Template.Creator;
using Text_Holder_Creator = Assets.GameObjects.Action_Bars.Lessons_Center_w_No_Back_Obj_Bar.Children.Text_Holder.Template.Creator;
using Assets.GameObjects.Action_Bars.Template;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Lessons_Center_w_Back_NE_Circuit_Bar.Template
{
    class Creator : Creators_Base
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (Transform Grand_Holder_Transform_Ref)
        {
            GameObject Action_Bar_Reference = base.Create(Grand_Holder_Transform_Ref);
            Action_Bar_Reference.name = "Lessons Center with Back Not Editable Circuit Bar";

            // Creation order sets sibling order: the back button is child 0 and the text holder is
            // child 1.
            Back_Button_Creator Back_Button_Creator_Reference = new Back_Button_Creator();
            Back_Button_Creator_Reference.Create(Action_Bar_Reference.transform);

            Text_Holder_Creator Text_Holder_Creator_Reference = new Text_Holder_Creator();
            Text_Holder_Creator_Reference.Create(Action_Bar_Reference.transform);
        }
    }
}
