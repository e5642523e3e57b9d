using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Text_Holder.Template
{
    /// <summary>
    /// Builds the text holder shared by the lesson bars from a Resources prefab.
    /// </summary>
    class Creator {
        internal void Create(Transform Lesson_Bar_Transform_Ref) {
            string Path = "Action Bars/Lesson w Parent w No Back Obj Bar/Children/Text Holder/Prefab"; ///Path within the "Resources" folder
            // A missing prefab gives null here, and the rename then throws.
            GameObject reference = Object.Instantiate(Resources.Load(Path), Lesson_Bar_Transform_Ref) as GameObject; //instantiate prefab in the world space and get its reference
            reference.name = "Text Holder"; //give it the original name to remove "Clone"
        }
    }
}
