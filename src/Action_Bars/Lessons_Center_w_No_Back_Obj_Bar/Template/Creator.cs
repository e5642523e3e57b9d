/*
 * Builds the lessons-center bar without a back object. The base class instantiates the empty bar
 * prefab, then this method names it. It adds a back button and a text holder, each from this bar's
 * own child creators.
 */
using Assets.GameObjects.Action_Bars.Template;
using Back_Button_Creator = Assets.GameObjects.Action_Bars.Lessons_Center_w_No_Back_Obj_Bar.Children.Back_Button.Template.Creator;
using Text_Holder_Creator = Assets.GameObjects.Action_Bars.Lessons_Center_w_No_Back_Obj_Bar.Children.Text_Holder.Template.Creator;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Lessons_Center_w_No_Back_Obj_Bar.Template
{
    class Creator : Creators_Base
    {
        /* Constructor */
        public Creator() { }



        /* Create Methods*/
        internal void Create (Transform Grand_Holder_Transform_Ref)
        {
            GameObject Action_Bar_Reference = base.Create(Grand_Holder_Transform_Ref);
            Action_Bar_Reference.name = "Lessons Center with No Back Object Bar";

            // The back button is created first, so it comes before the text holder in sibling
            // order.
            Back_Button_Creator Back_Button_Creator_Reference = new Back_Button_Creator();
            Back_Button_Creator_Reference.Create(Action_Bar_Reference.transform);

            Text_Holder_Creator Text_Holder_Creator_Reference = new Text_Holder_Creator();
            Text_Holder_Creator_Reference.Create(Action_Bar_Reference.transform);
        }
    }
}
