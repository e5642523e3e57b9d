using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Help_Center_Button.Template {
    /// <summary>
    /// Builds the help center button under the given bar from a Resources prefab.
    /// </summary>
    class Creator {
        internal void Create(Transform Editable_Circuit_Bar_Transform_Ref) {
            string Path = "Action Bars/Editable Circuit Bar/Children/Help Center Button/Prefab"; ///Path within the "Resources" folder
            // The path is relative to the Resources folder; renaming the folder breaks the load.
            GameObject reference = Object.Instantiate(Resources.Load(Path), Editable_Circuit_Bar_Transform_Ref) as GameObject; //instantiate prefab in the world space and get its reference
            reference.name = "Help Center Button"; //give it the original name to remove "Clone"
        }
    }
}
