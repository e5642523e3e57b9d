using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Info_Button.Template {
    /// <summary>
    /// Builds the info button under the given bar from a Resources prefab.
    /// </summary>
    class Creator {
        internal void Create(Transform Editable_Circuit_Bar_Transform_Ref) {
            string Path = "Action Bars/Editable Circuit Bar/Children/Info Button/Prefab"; ///Path within the "Resources" folder
            // If the load returns null, the rename throws a null reference.
            GameObject reference = Object.Instantiate(Resources.Load(Path), Editable_Circuit_Bar_Transform_Ref) as GameObject; //instantiate prefab in the world space and get its reference
            reference.name = "Info Button"; //give it the original name to remove "Clone"
        }
    }
}
