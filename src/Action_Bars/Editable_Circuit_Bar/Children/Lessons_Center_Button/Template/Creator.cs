using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Lessons_Center_Button.Template
{
    /// <summary>
    /// Builds the lessons center button under the given bar from a Resources prefab.
    /// </summary>
    class Creator {
        internal void Create(Transform Editable_Circuit_Bar_Trform_Ref) {
            string Path = "Action Bars/Editable Circuit Bar/Children/Lessons Center Button/Prefab"; ///Path within the "Resources" folder
            // The path has to match the Resources layout exactly, spaces included.
            GameObject reference = Object.Instantiate(Resources.Load(Path), Editable_Circuit_Bar_Trform_Ref) as GameObject; //instantiate prefab in the world space and get its reference
            reference.name = "Lessons Center Button"; //give it the original name to remove "Clone"
        }
    }
}
