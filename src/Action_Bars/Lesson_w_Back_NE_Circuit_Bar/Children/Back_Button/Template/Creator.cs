using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Lesson_w_Back_NE_Circuit_Bar.Children.Back_Button.Template
{
    /// <summary>
    /// Builds the back button of this lesson bar from a Resources prefab.
    /// </summary>
    class Creator {
        internal void Create(Transform Lesson_w_Back_NE_Circuit_Bar_Trform_Ref) {
            string Path = "Action Bars/Lesson w Back NE Circuit Bar/Children/Back Button/Prefab"; ///Path within the "Resources" folder
            // If the load returns null, the rename throws.
            GameObject reference = Object.Instantiate(Resources.Load(Path), Lesson_w_Back_NE_Circuit_Bar_Trform_Ref) as GameObject; //instantiate prefab in the world space and get its reference
            reference.name = "Back Button"; //give it the original name to remove "Clone"
        }
    }
}
