using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Back_Button.Template {
    /// <summary>
    /// Builds the back button of the editable circuit bar from a Resources prefab.
    /// </summary>
    class Creator {
        internal void Create(Transform Editable_Circuit_Bar_Transform_Ref) {
            string Path = "Action Bars/Editable Circuit Bar/Children/Back Button/Prefab"; ///Path within the "Resources" folder
            // The prefab must carry its own click script; this code adds none.
            GameObject reference = Object.Instantiate(Resources.Load(Path), Editable_Circuit_Bar_Transform_Ref) as GameObject; //instantiate prefab in the world space and get its reference
            reference.name = "Back Button"; //give it the original name to remove "Clone"
        }
    }
}
