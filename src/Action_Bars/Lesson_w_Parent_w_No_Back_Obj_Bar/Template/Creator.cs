/*
 * Builds an action bar with back, text, previous and next controls under a given holder. The
 * shared base Create instantiates the empty bar prefab. This method renames the bar and then asks
 * four child creators, in turn, to instantiate their prefabs beneath the bar's transform.
 */
using Assets.GameObjects.Action_Bars.Template;
using Back_Button_Creator = Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Back_Button.Template.Creator;
using Next_Button_Creator = Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Next_Button.Template.Creator;
using Previous_Button_Creator = Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Previous_Button.Template.Creator;
using Text_Holder_Creator = Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Text_Holder.Template.Creator;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Template
{
    class Creator : Creators_Base
    {
        /* Constructor */
        public Creator() { }



        /* Create Methods */
        internal void Create (Transform Grand_Holder_Transform_Ref)
        {
            GameObject Action_Bar_Reference = base.Create(Grand_Holder_Transform_Ref);
            // Renaming replaces the "(Clone)" suffix that Unity gives instantiated objects.
            Action_Bar_Reference.name = "Lesson with Parent with No Back Object Bar";

            // Each child is appended after the one before it, so sibling order follows these
            // calls: back, text holder, previous, next. Reordering the calls changes the child
            // indices.
            Back_Button_Creator Back_Button_Creator_Reference = new Back_Button_Creator();
            Back_Button_Creator_Reference.Create(Action_Bar_Reference.transform);

            Text_Holder_Creator Text_Holder_Creator_Reference = new Text_Holder_Creator();
            Text_Holder_Creator_Reference.Create(Action_Bar_Reference.transform);

            Previous_Button_Creator Previous_Button_Creator_Reference = new Previous_Button_Creator();
            Previous_Button_Creator_Reference.Create(Action_Bar_Reference.transform);

            Next_Button_Creator Next_Button_Creator_Reference = new Next_Button_Creator();
            Next_Button_Creator_Reference.Create(Action_Bar_Reference.transform);
        }
    }
}
