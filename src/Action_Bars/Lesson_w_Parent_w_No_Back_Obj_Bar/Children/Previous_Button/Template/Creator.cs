using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Previous_Button.Template
{
    /// <summary>
    /// Builds the previous button of the lesson bar from a Resources prefab.
    /// </summary>
    class Creator {
        internal void Create(Transform Lesson_Bar_Transform_Ref) {
            string Path = "Action Bars/Lesson w Parent w No Back Obj Bar/Children/Previous Button/Prefab"; ///Path within the "Resources" folder
            // If the load gives null, the rename throws.
            GameObject reference = Object.Instantiate(Resources.Load(Path), Lesson_Bar_Transform_Ref) as GameObject; //instantiate prefab in the world space and get its reference
            reference.name = "Previous Button"; //give it the original name to remove "Clone"
        }
    }
}
