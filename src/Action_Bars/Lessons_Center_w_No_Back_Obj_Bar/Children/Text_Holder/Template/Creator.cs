/*
 * Instantiates the text-holder prefab from Resources under the given bar and renames it "Text
 * Holder". Both lessons-center bars with a back button reuse it.
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Lessons_Center_w_No_Back_Obj_Bar.Children.Text_Holder.Template
{
    class Creator
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (Transform Lessons_Center_Bar_Transform_Ref)
        {
            string Text_Holder_Prefab_Path = "Action Bars/Lessons Center w No Back Obj Bar/Children/Text Holder/Prefab";
            GameObject Text_Holder_Reference;
            // The text holder is appended as the bar's last child at the time of the call.
            Text_Holder_Reference = Object.Instantiate(Resources.Load(Text_Holder_Prefab_Path), Lessons_Center_Bar_Transform_Ref) as GameObject;
            Text_Holder_Reference.name = "Text Holder";
        }
    }
}
