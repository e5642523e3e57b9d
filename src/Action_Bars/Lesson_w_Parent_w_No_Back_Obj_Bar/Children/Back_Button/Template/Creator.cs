using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Back_Button.Template
{
    /// <summary>
    /// Builds the back button of this lesson bar from a Resources prefab.
    /// </summary>
    class Creator {
        internal void Create(Transform Lssn_w_Prnt_w_No_Bck_Obj_Bar_Tform_Ref) {
            string Path = "Action Bars/Lesson w Parent w No Back Obj Bar/Children/Back Button/Prefab"; ///Path within the "Resources" folder
            // A null load from a bad path makes the rename below throw.
            GameObject reference = Object.Instantiate(Resources.Load(Path), Lssn_w_Prnt_w_No_Bck_Obj_Bar_Tform_Ref) as GameObject; //instantiate prefab in the world space and get its reference
            reference.name = "Back Button"; //give it the original name to remove "Clone"
        }
    }
}
